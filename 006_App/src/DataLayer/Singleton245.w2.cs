// DataLayer proxy Singleton245 (w2)
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class Singleton245
    {
        public static void SetText(TextBoxBase box, string text) => box.Text = text;
    }
}
