// The attributes of a scheduled payment (IDES.SCHEDULED_PAYMENT) under the names the contracts module
// reads them with: its schedule (the payment list), sum and date.
namespace Ides.Scheduling
{
    public partial class ScheduledPayment
    {
        public PaymentSchedules.PaymentSchedule PAYMENT_LIST => (PaymentSchedules.PaymentSchedule)((VCLib.Entities.ReferenceValue)Record.GetValue("PaymentSchedule")).Entity;

        public Amounts.MoneyValue SUM => (Amounts.MoneyValue)Record.GetValue("Amount");

        public Dates.DateValue PAY_DATE => (Dates.DateValue)Record.GetValue("Date");
    }
}

// The attributes of a scheduled payment (IDES.SCHEDULED_PAYMENT) under the names the trustee payment
// forms bind and read: its date, sum, payments and schedule; the account and transfer
// reference a payment takes from it (none where the model has no such attribute).
namespace Ides.Scheduling
{
    public partial class ScheduledPayment
    {
        public static readonly Columns.ColumnKey DateProperty = new Columns.ColumnKey("Date");
        public static readonly Columns.ColumnKey AmountProperty = new Columns.ColumnKey("Amount");
        public static readonly Columns.ColumnKey ReferenceProperty = new Columns.ColumnKey("Reference");
        public static readonly Columns.ColumnKey PaymentsProperty = new Columns.ColumnKey("Payments");
        public static readonly Columns.ColumnKey PaymentListProperty = new Columns.ColumnKey("PaymentSchedule");

        /// <summary>The schedule the payment belongs to.</summary>
        public VCLib.Entities.EntityData Parent => PAYMENT_LIST;

        public string AccountNumber => Text("AccountNumber");

        public string PaymentReference => Text("Reference");

        private string Text(string column) => Definition.GetAttribute(column) == null ? null : (string)Record.GetValue(column).Value;
    }
}
