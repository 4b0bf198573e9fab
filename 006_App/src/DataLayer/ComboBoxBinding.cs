// DataLayer proxy ComboBoxBinding
using GEst.UI;

namespace DataLayer
{
    public static partial class ComboBoxBinding
    {
        public static void Bind(DbcComboBoxTbl box, Columns.ColumnKey field) => box.DataMember = field;
    }
}
