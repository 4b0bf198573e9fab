// DataLayer proxy KeyInput
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class KeyInput
    {
        public static Keys GetKeyCode(KeyEventArgs e) => e.KeyCode;
    }
}
