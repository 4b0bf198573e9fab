// DataLayer proxy SortHandleKind (y1)

namespace DataLayer
{
    public static partial class SortHandleKind
    {
        /// <summary>The name under which the list keeps its settings.</summary>
        public static void kez(GEst.UI.DbcListView2 list, string name) => list.Name = name;
    }
}
