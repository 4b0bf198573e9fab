// Column keys of JurContract that its static constructor fills (the class uses them; no file declared them).
namespace Contracts3
{
    public partial class JurContract
    {
        public static readonly Columns.ColumnKey stopedColumn;
        public static readonly Columns.ColumnKey jurContractIdColumn;
        public static readonly Columns.ColumnKey contractorColumn;
        public static readonly Columns.ColumnKey usersColumn;
        public static readonly Columns.ColumnKey contractSubjectsColumn;
    }
}
