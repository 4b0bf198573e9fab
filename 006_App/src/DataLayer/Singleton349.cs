// DataLayer proxy Singleton349 (w5)

namespace DataLayer
{
    public static partial class Singleton349
    {
        /// <summary>Adds the entry to the group.</summary>
        public static void idv(VCLib.Client.ItemGroup group, VCLib.Client.ItemEntry entry) => group.Add(entry);
    }
}
