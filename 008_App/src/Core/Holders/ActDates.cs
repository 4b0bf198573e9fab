namespace Core.Holders
{
    public static partial class ActDates
    {
        /// <summary>The date the act was sent for payment.</summary>
        public static global::VCLib.Entities.DataValue GetPaymentRequestDate(MedicalActs2.MedicalAct act) => act.DateOfPay;

        /// <summary>The date the act was closed (confirmed).</summary>
        public static global::VCLib.Entities.DataValue GetClosingDate(MedicalActs2.MedicalAct act) => act.DateConfirm;
    }
}
