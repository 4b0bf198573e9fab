using System.Windows.Forms;

// DataLayer proxy Singleton093
namespace DataLayer
{
    public static partial class Singleton093
    {
        public static void ftb(Control.ControlCollection controls, Control control) => controls.Add(control);
    }
}

// DataLayer proxy Singleton093
namespace DataLayer
{
    public static partial class Singleton093
    {
        public static void d943855f71e24706ae77223332193c03(System.Windows.Forms.Control.ControlCollection controls, System.Windows.Forms.Control control) => controls.Remove(control);
    }
}
