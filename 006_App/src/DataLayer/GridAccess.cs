// DataLayer proxy GridAccess
namespace DataLayer
{
    public static partial class GridAccess
    {
        public static VCLib.Client.DictionaryItem GetDictionaryItem(GEst.UI.DictionaryTable grid) => grid.Settings;
    }
}
