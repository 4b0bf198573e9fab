// DataLayer proxy bzb

namespace DataLayer
{
    public static partial class bzb
    {
        /// <summary>Whether the list is read-only.</summary>
        public static bool acebe080d8564beb86d5c4f8111e97b7(GEst.UI.DbcListView2 list) => list.ReadOnly;
        /// <summary>Shows the list's rows again.</summary>
        public static void lzh(GEst.UI.DbcListView2 list) => list.RefreshItems();
    }
}
