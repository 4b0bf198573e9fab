// The attributes of a scheduled payment (IDES.SCHEDULED_PAYMENT) under the names the contracts module
// (helper w4) reads them with: its schedule (the payment list), sum and date.
namespace Ides.Scheduling
{
    public partial class ScheduledPayment
    {
        public PaymentSchedules.PaymentSchedule PAYMENT_LIST => (PaymentSchedules.PaymentSchedule)((VCLib.Entities.ReferenceValue)Record.GetValue("PaymentSchedule")).Entity;

        public Amounts.MoneyValue SUM => (Amounts.MoneyValue)Record.GetValue("Amount");

        public Dates.DateValue PAY_DATE => (Dates.DateValue)Record.GetValue("Date");
    }
}
