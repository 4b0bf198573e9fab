// DataLayer proxy bij
using GEst.UI;

namespace DataLayer
{
    public static partial class bij
    {
        public static System.Windows.Forms.ListView.ListViewItemCollection kpw(DbcListView2 list) => list.Items;
    }
}
