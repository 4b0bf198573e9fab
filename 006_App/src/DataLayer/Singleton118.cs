// DataLayer proxy Singleton118
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class Singleton118
    {
        public static void ftl(Control control, DockStyle dock) => control.Dock = dock;
    }
}
