// DataLayer proxy Singleton102
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton102
    {
        public static void ggm(Control control, System.Drawing.Point location) => control.Location = location;
    }
}
