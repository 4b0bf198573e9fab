// DataLayer proxy MenuSeparatorKind
using GEst.UI;

namespace DataLayer
{
    public static partial class MenuSeparatorKind
    {
        /// <summary>Draws the list again with its new state.</summary>
        public static void kqi(DbcListView2 list) => list.Invalidate();
    }
}
