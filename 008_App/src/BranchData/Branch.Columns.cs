// Column keys of Branch that its static constructor fills (the class uses them; no file declared them).
namespace BranchData
{
    public partial class Branch
    {
        public static readonly Columns.ColumnKey BranchIdColumn;
        public static readonly Columns.ColumnKey CodeColumn;
        public static readonly Columns.ColumnKey NameColumn;
        public static readonly Columns.ColumnKey DirectorColumn;
        public static readonly Columns.ColumnKey BookkeeperColumn;
        public static readonly Columns.ColumnKey AddressColumn;
        public static readonly Columns.ColumnKey ContactsColumn;
    }
}
