// DataLayer proxy KeyInput (k3)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class KeyInput
    {
        public static Keys GetKeyCode(KeyEventArgs e) => e.KeyCode;
    }
}
