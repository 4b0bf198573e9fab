// DataLayer proxy Singleton096 (z3)
namespace DataLayer
{
    public static partial class Singleton096
    {
        public static void Focus(System.Windows.Forms.Control control) => control.Focus();
    }
}
