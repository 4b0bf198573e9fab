// Column keys of InsuredPolicyTran that its static constructor fills (the class uses them; no file declared them).
namespace Insurance3
{
    public partial class InsuredPolicyTran
    {
        /// <summary>
        /// Each key is static readonly and shared by all InsuredPolicyTran instances and partial
        /// files; only a field initializer or the static constructor can assign it, and outside
        /// reads trigger that constructor first.
        /// </summary>
        public static readonly Columns.ColumnKey InsuredPolicyTranIDColumn;
        public static readonly Columns.ColumnKey MakeDateColumn;
        public static readonly Columns.ColumnKey ErrorContentColumn;
        public static readonly Columns.ColumnKey FileNameColumn;
        public static readonly Columns.ColumnKey RecordsCountColumn;
        public static readonly Columns.ColumnKey NewCountColumn;
        public static readonly Columns.ColumnKey UpdatedCountColumn;
        /// <summary>
        /// All keys share one type, so passing ClosedColumn where another key is meant compiles;
        /// only the static constructor's assignment tells them apart.
        /// </summary>
        public static readonly Columns.ColumnKey ClosedColumn;
        public static readonly Columns.ColumnKey IsRloaderLoadColumn;
        public static readonly Columns.ColumnKey UsersColumn;
        public static readonly Columns.ColumnKey RemoteUserColumn;
        public static readonly Columns.ColumnKey ContractorColumn;
        public static readonly Columns.ColumnKey ContractSubjectUnitColumn;
        public static readonly Columns.ColumnKey InsurerPolicysColumn;
    }
}
