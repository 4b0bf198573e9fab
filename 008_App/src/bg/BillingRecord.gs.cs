// Attribute keys of BillingRecord (IDES.SCHET_ZAP) under the names the IDES kernel fragment uses.
namespace bg
{
    public partial class BillingRecord
    {
        public static readonly AttributeKey SchetLink = new AttributeKey("Schet");
        public static readonly AttributeKey CaseRecordsLink = new AttributeKey("SchetSluchs");
        /// <summary>The number of the record within its schet (N_ZAP).</summary>
        public static readonly AttributeKey NumberLink = new AttributeKey("N_ZAP");
    }
}
