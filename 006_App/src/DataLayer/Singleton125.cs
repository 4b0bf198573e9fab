// DataLayer proxy Singleton125
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton125
    {
        public static void fti(Control control, Padding padding) => control.Padding = padding;
    }
}
