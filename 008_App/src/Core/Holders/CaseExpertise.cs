/*
 * Returns the collection of medical expertise items held on the case.
 */
namespace Core.Holders
{
    public static partial class CaseExpertise
    {
        public static global::Acts.EntityCollection GetMedicalExpertiseItems(App.Billing.Claims.BillingCase sluch) => sluch.MedicalExpertiseItems;
    }
}
