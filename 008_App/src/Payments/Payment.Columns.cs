// Column keys of Payment that its static constructor fills (the class uses them; no file declared them).
namespace Payments
{
    public partial class Payment
    {
        public static readonly Columns.ColumnKey paymentIdKey;
        public static readonly Columns.ColumnKey amountKey;
        public static readonly Columns.ColumnKey dateKey;
        public static readonly Columns.ColumnKey makeDateKey;
        public static readonly Columns.ColumnKey scheduledPaymentKey;
        public static readonly Columns.ColumnKey usersKey;
        public static readonly Columns.ColumnKey contractSubjectKey;
        public static readonly Columns.ColumnKey trusteePaymentKey;
    }
}
