using System.Windows.Forms;

// DataLayer proxy Singleton245
namespace DataLayer
{
    public static partial class Singleton245
    {
        public static void d8861719cfba43719ea6f4b12556a10e(TextBoxBase box, int start) => box.SelectionStart = start;
        public static void ggt(TextBoxBase box, int length) => box.SelectionLength = length;
    }
}

// DataLayer proxy Singleton245
namespace DataLayer
{
    public static partial class Singleton245
    {
        public static void SetText(TextBoxBase box, string text) => box.Text = text;
    }
}
