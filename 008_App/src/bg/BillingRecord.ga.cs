namespace bg
{
    public partial class BillingRecord
    {
        public static Columns.ColumnKey SchetKey => schetColumn;
        public static Columns.ColumnKey SchetColumn => schetColumn;
        public static Columns.ColumnKey PolicyKey => policyColumn;
        public static Columns.ColumnKey PolicyColumn => policyColumn;
    }
}
