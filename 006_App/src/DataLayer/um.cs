// DataLayer proxy um

namespace DataLayer
{
    public static partial class um
    {
        /// <summary>
        /// Asks the dictionary item to build its menu item, returned typed as object.
        /// </summary>
        public static object gzq(VCLib.Client.DictionaryItem item) => item.CreateMenuItem();
    }
}
