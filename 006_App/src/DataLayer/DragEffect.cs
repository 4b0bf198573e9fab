// DataLayer proxy DragEffect
namespace DataLayer
{
    public static partial class DragEffect
    {
        public static int kpy(System.Windows.Forms.ListView.ListViewItemCollection items) => items.Count;
    }
}
