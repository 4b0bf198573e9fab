// The agreement of a payment schedule (IDES.PAYMENT_SCHEDULE) as the contracts module reads it.
namespace PaymentSchedules
{
    public partial class PaymentSchedule
    {
        public Ides.Agreements.Agreement2 AGREEMENT => (Ides.Agreements.Agreement2)((VCLib.Entities.ReferenceValue)Record.GetValue("Agreement")).Entity;
    }
}

// The attributes of a payment schedule (IDES.PAYMENT_SCHEDULE) under the names the trustee payment
// list binds and reads: its scheduled payments and its agreement (the proceedings it heads).
namespace PaymentSchedules
{
    public partial class PaymentSchedule
    {
        public static readonly Columns.ColumnKey TrusteesProperty = new Columns.ColumnKey("ScheduledPayments");
        public static readonly Columns.ColumnKey ProceedingsProperty = new Columns.ColumnKey("Agreement");

        public Ides.Agreements.Agreement2 Header => AGREEMENT;
    }
}
