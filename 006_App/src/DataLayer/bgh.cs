// DataLayer proxy bgh
namespace DataLayer
{
    public static partial class bgh
    {
        /// <summary>base.GetRequiredAttributes(context) of the insured's case form.</summary>
        public static Attributes.AttributeSet e89c1ba823904c018d46d087e12c0f2b(Billing.Forms.InvoiceCaseForm form, VCLib.Client.AttributeContext context) => BaseCall.Invoke<PolicyLookup.FindPolicyForm, VCLib.Client.AttributeContext, Attributes.AttributeSet>(form, "GetRequiredAttributes", context);
    }
}
