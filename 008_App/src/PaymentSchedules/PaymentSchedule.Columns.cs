// Column keys of PaymentSchedule that its static constructor fills (the class uses them; no file declared them).
namespace PaymentSchedules
{
    public partial class PaymentSchedule
    {
        public static readonly Columns.ColumnKey paymentScheduleIdKey;
        public static readonly Columns.ColumnKey makeDateKey;
        public static readonly Columns.ColumnKey usersKey;
        public static readonly Columns.ColumnKey agreementKey;
        public static readonly Columns.ColumnKey scheduledPaymentsKey;
    }
}
