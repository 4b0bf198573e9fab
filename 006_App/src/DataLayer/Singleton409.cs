// DataLayer proxy Singleton409 (z3)
namespace DataLayer
{
    public static partial class Singleton409
    {
        public static void SetDictionaryItem(GEst.UI.DictionaryTable grid, VCLib.Client.DictionaryItem item) => grid.Settings = item;
    }
}
