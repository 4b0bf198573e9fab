// DataLayer proxy bim
namespace DataLayer
{
    public static partial class bim
    {
        /// <summary>The height of the row.</summary>
        public static int kqc(System.Windows.Forms.ListViewItem item) => item.Bounds.Height;
    }
}
