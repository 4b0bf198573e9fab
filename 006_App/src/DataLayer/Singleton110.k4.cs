// DataLayer proxy Singleton110 (k4)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton110
    {
        public static void fvz(Control control, string name) => control.Name = name;
        public static void fwa(Control control, string name) => control.Name = name;
    }
}
