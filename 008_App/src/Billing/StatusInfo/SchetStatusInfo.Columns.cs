namespace Billing.StatusInfo
{
    // The column keys that the class resolves in its static constructor.
    public partial class SchetStatusInfo
    {
        public static readonly Columns.ColumnKey InfoDateTimeKey;
        public static readonly Columns.ColumnKey SchetKey;
        public static readonly Columns.ColumnKey SchetStatusKey;
        public static readonly Columns.ColumnKey StatusInfoIdKey;
        public static readonly Columns.ColumnKey UsersKey;
    }
}
