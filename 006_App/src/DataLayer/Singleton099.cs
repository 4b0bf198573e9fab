using System.Windows.Forms;

// DataLayer proxy Singleton099
namespace DataLayer
{
    public static partial class Singleton099
    {
        public static void fyh(Control control, System.Drawing.Color color) => control.ForeColor = color;
        public static void Mark(Control control, System.Drawing.Color color) => control.BackColor = color;
    }
}

// DataLayer proxy Singleton099
namespace DataLayer
{
    public static partial class Singleton099
    {
        public static void af4c631dc638437091d2347819a59681(System.Windows.Forms.Control control, System.Drawing.Color color) => control.BackColor = color;
    }
}
