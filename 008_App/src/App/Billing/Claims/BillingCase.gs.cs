// Attribute keys of BillingCase (IDES.SCHET_SLUCH) under the names the IDES kernel fragment uses.
namespace App.Billing.Claims
{
    public partial class BillingCase
    {
        public static readonly AttributeKey SchetLink = new AttributeKey("Schet");
        /// <summary>The number of the case within its schet (IDCASE).</summary>
        public static readonly AttributeKey NumberLink = new AttributeKey("IDCASE");
    }
}
