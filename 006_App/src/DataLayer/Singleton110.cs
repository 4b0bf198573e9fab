using System.Windows.Forms;

// DataLayer proxy Singleton110
namespace DataLayer
{
    public static partial class Singleton110
    {
        public static void fvy(Control control, string text) => control.Text = text;
        public static void SetText(Control control, string text) => control.Text = text;
    }
}

// DataLayer proxy Singleton110
namespace DataLayer
{
    public static partial class Singleton110
    {
        public static void fvz(Control control, string name) => control.Name = name;
        public static void fwa(Control control, string name) => control.Name = name;
    }
}
