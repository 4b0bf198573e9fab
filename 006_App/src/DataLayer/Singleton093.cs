// DataLayer proxy Singleton093 (k4)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton093
    {
        public static void ftb(Control.ControlCollection controls, Control control) => controls.Add(control);
    }
}
