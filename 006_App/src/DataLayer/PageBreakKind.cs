// DataLayer proxy PageBreakKind
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class PageBreakKind
    {
        public static string e9934a2794964535a6c22737626d379e(Control control) => control.Text;
        public static string GetText(Control control) => control.Text;
    }
}
