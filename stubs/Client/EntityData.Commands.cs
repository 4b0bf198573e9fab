// Stand-in for the vendor's entity base as the client's lists see it (VCLib.Entities.EntityData): the
// names of the standard list commands (add, delete) that a module takes away from a list.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The command that adds a row to a list.</summary>
        public static readonly string aee397d9b817431da907fca19220a6ce = Collections2.QueryResult.AddCommand;

        /// <summary>The command that deletes the selected rows of a list.</summary>
        public static readonly string __n274df228ed8c96fa1bcea213 = Collections2.QueryResult.DeleteCommand;
    }
}
