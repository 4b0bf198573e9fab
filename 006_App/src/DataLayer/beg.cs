// DataLayer proxy beg (k2)
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class beg
    {
        public static TabPage kfv() => new TabPage();
    }
}
