// DataLayer proxy Singleton245 (k3)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton245
    {
        public static void d8861719cfba43719ea6f4b12556a10e(TextBoxBase box, int start) => box.SelectionStart = start;
        public static void ggt(TextBoxBase box, int length) => box.SelectionLength = length;
    }
}
