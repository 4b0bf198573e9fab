// DataLayer proxy pc (k3)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class pc
    {
        public static bool c31599507de34783b70cd1ac67fa65dc(Control control) => control.Focused;
    }
}
