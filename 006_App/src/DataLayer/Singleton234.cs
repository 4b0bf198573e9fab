// DataLayer proxy Singleton234
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton234
    {
        public static void kfy(TabPage page, System.Drawing.Point location) => page.Location = location;
    }
}
