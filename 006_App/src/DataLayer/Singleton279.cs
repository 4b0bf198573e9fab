// DataLayer proxy Singleton279

namespace DataLayer
{
    public static partial class Singleton279
    {
        /// <summary>
        /// Clamps the index to the item count, so an index past the end appends: index 9 with 3
        /// items inserts at 3.
        /// </summary>
        public static void idj(System.Windows.Forms.ToolStripItemCollection items, int index, System.Windows.Forms.ToolStripItem item) => items.Insert(System.Math.Min(index, items.Count), item);
    }
}
