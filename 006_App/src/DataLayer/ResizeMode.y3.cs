// DataLayer proxy ResizeMode (y3)

namespace DataLayer
{
    public static partial class ResizeMode
    {
        /// <summary>Opens the object's form (COMMAND_OPEN_FORM of its entity).</summary>
        public static void OpenEditor(Domain.DomainObject item, bool modal) => VCLib.Client.ClientApplication.OpenForm(item.Entity);
    }
}
