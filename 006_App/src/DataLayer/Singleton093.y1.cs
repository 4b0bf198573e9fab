// DataLayer proxy Singleton093 (y1)

namespace DataLayer
{
    public static partial class Singleton093
    {
        public static void d943855f71e24706ae77223332193c03(System.Windows.Forms.Control.ControlCollection controls, System.Windows.Forms.Control control) => controls.Remove(control);
    }
}
