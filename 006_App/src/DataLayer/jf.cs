// DataLayer proxy jf (k4)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class jf
    {
        public static Control.ControlCollection fsy(Control control) => control.Controls;
    }
}
