// DataLayer proxy Singleton108
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton108
    {
        public static void ggz(Control control, int index) => control.TabIndex = index;
    }
}
