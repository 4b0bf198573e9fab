// DataLayer proxy ZoomEasing

namespace DataLayer
{
    public static partial class ZoomEasing
    {
        /// <summary>The link that adds a row to the list.</summary>
        public static void jtb(GEst.UI.DbcListView2 list, System.Windows.Forms.LinkLabel link) => list.AddLinkLabel = link;
        /// <summary>The link that removes the chosen row of the list.</summary>
        public static void jtc(GEst.UI.DbcListView2 list, System.Windows.Forms.LinkLabel link) => list.DeleteLinkLabel = link;
    }
}
