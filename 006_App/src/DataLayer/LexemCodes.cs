// DataLayer proxy LexemCodes (k3)

namespace DataLayer
{
    public static partial class LexemCodes
    {
        public static readonly Columns.ColumnKey ItemField = new Columns.ColumnKey("Item");
    }
}
