// DataLayer proxy Singleton370
namespace DataLayer
{
    public static partial class Singleton370
    {
        /// <summary>base.Dispose(disposing) of the insured's case form.</summary>
        public static void kls(Billing.Forms.InvoiceCaseForm form, bool disposing) => BaseCall.Invoke<PolicyLookup.FindPolicyForm, bool>(form, "Dispose", disposing);
    }
}
