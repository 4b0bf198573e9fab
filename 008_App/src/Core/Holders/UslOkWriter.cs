/*
 * Sets a billing case's USL_OK to the given medical terms.
 */
namespace Core.Holders
{
    public static partial class UslOkWriter
    {
        public static void SetUSL_OK(App.Billing.Claims.BillingCase sluch, MedicalData.MedicalTerms value) => sluch.USL_OK = value;
    }
}
