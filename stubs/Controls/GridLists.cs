// Stand-in for the vendor's grid view as a command context: a grid list (ListForm) is a GridView
// whose marked rows a command defined on the grid (unite objects) runs over; and the name of the
// standard command that deletes a list's row.
namespace VCLib.Client
{
    public partial interface GridView
    {
        /// <summary>The entities of the marked rows.</summary>
        SelectedGroup SelectedEntities();
    }

    public partial class ListForm : GridView
    {
    }

    public static partial class CommandRoutes
    {
        /// <summary>The standard command that deletes the list's row (served by the client where no module routes it).</summary>
        public const string Delete = "COMMAND_DELETE";
    }
}
