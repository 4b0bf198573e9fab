// DataLayer proxy Singleton096 (k4)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton096
    {
        public static void gae(Control control) => control.SuspendLayout();
        public static void fecc397921584077bea93b10bd6b0d0c(Control control) => control.PerformLayout();
    }
}
