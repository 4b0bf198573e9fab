// DataLayer proxy jf (k2)
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class jf
    {
        public static Control.ControlCollection fsx(Control control) => control.Controls;
    }
}
