// DataLayer proxy beg
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class beg
    {
        public static TabPage kfv() => new TabPage();
    }
}
