// DataLayer proxy KeyArgs
namespace DataLayer
{
    public static partial class KeyArgs
    {
        public static System.Windows.Forms.Keys GetKeyCode(System.Windows.Forms.KeyEventArgs e) => e.KeyCode;
    }
}
