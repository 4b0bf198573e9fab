// Column keys of PolicyCategory that its static constructor fills (the class uses them; no file declared them).
namespace App.Policies
{
    public partial class PolicyCategory
    {
        public static readonly Columns.ColumnKey PolicyCategoryIdColumn;
        public static readonly Columns.ColumnKey CodeColumn;
        public static readonly Columns.ColumnKey NameColumn;
        public static readonly Columns.ColumnKey DateBeginColumn;
        public static readonly Columns.ColumnKey DateEndColumn;
        public static readonly Columns.ColumnKey IsActiveColumn;
        public static readonly Columns.ColumnKey LeftIndexColumn;
        public static readonly Columns.ColumnKey RightIndexColumn;
        public static readonly Columns.ColumnKey TreeLevelColumn;
        public static readonly Columns.ColumnKey ParentColumn;
        public static readonly Columns.ColumnKey ChildrenColumn;
    }
}
