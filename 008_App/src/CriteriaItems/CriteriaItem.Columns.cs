// Column keys of CriteriaItem that its static constructor fills (the class uses them; no file declared them).
namespace CriteriaItems
{
    public partial class CriteriaItem
    {
        public static readonly Columns.ColumnKey CriteriaItemIdKey;
        public static readonly Columns.ColumnKey DateBeginKey;
        public static readonly Columns.ColumnKey DateEndKey;
        public static readonly Columns.ColumnKey DescriptionKey;
        public static readonly Columns.ColumnKey CriteriaGroupKey;
    }
}
