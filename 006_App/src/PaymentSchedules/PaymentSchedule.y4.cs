// The attributes of a payment schedule (IDES.PAYMENT_SCHEDULE) under the names the trustee payment
// list (helper y4) binds and reads: its scheduled payments and its agreement (the proceedings it heads).
namespace PaymentSchedules
{
    public partial class PaymentSchedule
    {
        public static readonly Columns.ColumnKey TrusteesProperty = new Columns.ColumnKey("ScheduledPayments");
        public static readonly Columns.ColumnKey ProceedingsProperty = new Columns.ColumnKey("Agreement");

        public Ides.Agreements.Agreement2 Header => AGREEMENT;
    }
}
