// The agreement of a payment schedule (IDES.PAYMENT_SCHEDULE) as the contracts module (helper w4) reads it.
namespace PaymentSchedules
{
    public partial class PaymentSchedule
    {
        public Ides.Agreements.Agreement2 AGREEMENT => (Ides.Agreements.Agreement2)((VCLib.Entities.ReferenceValue)Record.GetValue("Agreement")).Entity;
    }
}
