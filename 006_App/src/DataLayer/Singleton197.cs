// DataLayer proxy Singleton197
using GEst.UI;

namespace DataLayer
{
    public static partial class Singleton197
    {
        /// <summary>
        /// Assigns the given control as the list's detail editor.
        /// </summary>
        public static void kvb(DbcListView2 list, System.Windows.Forms.Control editor) => list.DetailEditor = editor;
    }
}
