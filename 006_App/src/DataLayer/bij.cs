// DataLayer proxy bij (y2)
using GEst.UI;

namespace DataLayer
{
    public static partial class bij
    {
        public static System.Windows.Forms.ListView.ListViewItemCollection kpw(DbcListView2 list) => list.Items;
    }
}
