// DataLayer proxy TextEditing
using System.Windows.Forms;

namespace DataLayer
{
    public static partial class TextEditing
    {
        public static void EndEdit(TextBoxBase box) => box.Modified = false;
    }
}
