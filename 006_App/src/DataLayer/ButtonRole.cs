// DataLayer proxy ButtonRole
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class ButtonRole
    {
        public static int f2ec3afd61f44e608412ac9a6d2c741c(TextBoxBase box) => box.PreferredHeight;
        public static int hnw(TextBoxBase box) => box.SelectionLength;
        public static int hnx(TextBoxBase box) => box.SelectionStart;
    }
}
