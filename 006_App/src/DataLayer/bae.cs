// DataLayer proxy bae (k3)
using GEst.UI;

namespace DataLayer
{
    public static partial class bae
    {
        public static ListViewSettings jvf() => new ListViewSettings();
    }
}
