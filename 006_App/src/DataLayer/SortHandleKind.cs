
// DataLayer proxy SortHandleKind
namespace DataLayer
{
    public static partial class SortHandleKind
    {
        /// <summary>The key the list's column settings are kept under.</summary>
        public static void SetSettingsKey(GEst.UI.DbcListView2 list, string key) { if (list is GEst.UI.ListViewSettings settings) settings.SettingsKey = key; }
    }
}
