// DataLayer proxy RulerAlignment

namespace DataLayer
{
    public static partial class RulerAlignment
    {
        /// <summary>Repaints the list.</summary>
        public static void jhr(GEst.UI.DbcListView2 list) => list.Refresh();
    }
}
