// DataLayer proxy Singleton099 (k3)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton099
    {
        public static void fyh(Control control, System.Drawing.Color color) => control.ForeColor = color;
        public static void Mark(Control control, System.Drawing.Color color) => control.BackColor = color;
    }
}
