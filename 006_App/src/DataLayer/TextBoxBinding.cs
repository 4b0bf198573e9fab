// DataLayer proxy TextBoxBinding
using GEst.UI;

namespace DataLayer
{
    public static partial class TextBoxBinding
    {
        public static void Bind(DbcTextBox box, Columns.ColumnKey field) => box.DataMember = field;
    }
}
