// DataLayer proxy KeyboardLayout2
using System.Windows.Forms;
using GEst.UI;
namespace DataLayer
{
    public static partial class KeyboardLayout2
    {
        public static void mmx(DbcCheckBox box, bool value) => box.Checked = value;
    }
}
