using System.Windows.Forms;
using GEst.UI;

// DataLayer proxy jf
namespace DataLayer
{
    public static partial class jf
    {
        public static Control.ControlCollection fsy(Control control) => control.Controls;
    }
}

// DataLayer proxy jf
namespace DataLayer
{
    public static partial class jf
    {
        public static Control.ControlCollection fsx(Control control) => control.Controls;
    }
}
