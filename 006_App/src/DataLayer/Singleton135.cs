// DataLayer proxy Singleton135
using GEst.UI;

namespace DataLayer
{
    public static partial class Singleton135
    {
        /// <summary>Makes the list at least the height given (one row and its margin show).</summary>
        public static void kqg(DbcListView2 list, int height) => list.MinimumSize = new System.Drawing.Size(list.MinimumSize.Width, height);
    }
}
