// DataLayer proxy Singleton246
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton246
    {
        public static void hzr(TextBoxBase box, int start, int length) => box.Select(start, length);
    }
}
