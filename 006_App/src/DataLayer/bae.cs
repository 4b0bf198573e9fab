// DataLayer proxy bae
using GEst.UI;

namespace DataLayer
{
    public static partial class bae
    {
        public static ListViewSettings jvf() => new ListViewSettings();
    }
}
