// DataLayer proxy Singleton108 (k4)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton108
    {
        public static void ggz(Control control, int index) => control.TabIndex = index;
    }
}
