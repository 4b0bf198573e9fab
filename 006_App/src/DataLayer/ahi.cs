// DataLayer proxy ahi

namespace DataLayer
{
    public static partial class ahi
    {
        /// <summary>
        /// Wraps any item in a new ItemEntry, returned typed as object.
        /// </summary>
        public static object idz(object item) => new VCLib.Client.ItemEntry(item);
    }
}
