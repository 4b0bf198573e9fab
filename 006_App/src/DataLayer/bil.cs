// DataLayer proxy bil
namespace DataLayer
{
    public static partial class bil
    {
        public static System.Windows.Forms.ListViewItem kqa(System.Windows.Forms.ListView.ListViewItemCollection items, int index) => items[index];
    }
}
