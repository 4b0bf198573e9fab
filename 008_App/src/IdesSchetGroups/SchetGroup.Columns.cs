// Column keys of SchetGroup that its static constructor fills (the class uses them; no file declared them).
namespace IdesSchetGroups
{
    public partial class SchetGroup
    {
        public static readonly Columns.ColumnKey SchetGroupIdColumn;
        public static readonly Columns.ColumnKey NameColumn;
        public static readonly Columns.ColumnKey LeftIndexColumn;
        public static readonly Columns.ColumnKey RightIndexColumn;
        public static readonly Columns.ColumnKey TreeLevelColumn;
        public static readonly Columns.ColumnKey GroupPathColumn;
        public static readonly Columns.ColumnKey ParentIdColumn;
        public static readonly Columns.ColumnKey ChildrenColumn;
        public static readonly Columns.ColumnKey SchetsColumn;
    }
}
