// DataLayer proxy Singleton099 (y1)

namespace DataLayer
{
    public static partial class Singleton099
    {
        public static void af4c631dc638437091d2347819a59681(System.Windows.Forms.Control control, System.Drawing.Color color) => control.BackColor = color;
    }
}
