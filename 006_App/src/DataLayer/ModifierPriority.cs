// DataLayer proxy ModifierPriority
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class ModifierPriority
    {
        public static void jvq(Control control, System.Drawing.Color color) => control.ForeColor = color;
    }
}
