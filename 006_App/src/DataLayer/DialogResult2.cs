// DataLayer proxy DialogResult2
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class DialogResult2
    {
        public static string hzp(Control control) => control.Text;
    }
}
