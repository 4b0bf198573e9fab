// DataLayer proxy Singleton096 (k2)
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton096
    {
        public static void gag(Control control) => control.SuspendLayout();
    }
}
