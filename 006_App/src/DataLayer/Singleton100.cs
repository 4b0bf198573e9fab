// DataLayer proxy Singleton100
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton100
    {
        public static void f6fec83de0bd4df78d3e4b79a29b007d(Control control, System.Drawing.Font font) => control.Font = font;
    }
}
