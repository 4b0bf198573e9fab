// DataLayer proxy bej
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class bej
    {
        public static Padding kga(int all) => new Padding(all);
    }
}
