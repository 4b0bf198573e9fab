/*
 * Passes the expertise schet, billing case and reason string unchanged to
 * MedicalExpertiseItemOps.TakeMedicalExpertiseItemWithReason, with no checks of its own.
 */
namespace Core.Holders
{
    public static partial class MedicalExpertiseItemProxy
    {
        public static void Take(global::Billing.Expertise.Schet.MedicalExpertiseSchet expertiseSchet, global::App.Billing.Claims.BillingCase billingCase, string reason) => global::MedicalExpertiseItems.MedicalExpertiseItemOps.TakeMedicalExpertiseItemWithReason(expertiseSchet, billingCase, reason);
    }
}
