// DataLayer proxy Singleton111
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton111
    {
        public static void jol(Control control, AnchorStyles anchor) => control.Anchor = anchor;
    }
}
