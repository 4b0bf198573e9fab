// DataLayer proxy DialogRunner
using VCLib.Client;
using VCLib.Entities;

namespace DataLayer
{
    public static partial class DialogRunner
    {
        /// <summary>
        /// If SelectObjects returns null, a new SelectedGroup is used so that FirstOrDefault is
        /// never called on null; the method gives the first selected entity.
        /// </summary>
        public static EntityData Run(DictionaryItem item) => System.Linq.Enumerable.FirstOrDefault(ClientApplication.SelectObjects(item, true) ?? new SelectedGroup());
    }
}
