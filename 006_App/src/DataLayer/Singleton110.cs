// DataLayer proxy Singleton110 (k3)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton110
    {
        public static void fvy(Control control, string text) => control.Text = text;
        public static void SetText(Control control, string text) => control.Text = text;
    }
}
