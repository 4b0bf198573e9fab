// DataLayer proxy Singleton105
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton105
    {
        public static void d31db0c82e4747adbee2ff4ea3d086cb(Control control, System.Drawing.Size size) => control.Size = size;
        public static void fxg(Control control, System.Drawing.Size size) => control.MinimumSize = size;
        public static void fxh(Control control, System.Drawing.Size size) => control.MaximumSize = size;
        public static void fxi(Control control, System.Drawing.Size size) => control.Size = size;
    }
}
