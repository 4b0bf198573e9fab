// Keys of a medical request sub-item (a service of a medical act's case) under the names the
// 009_IDES medical act handlers give them.
namespace Billing.Request.Subitem
{
    public partial class MedicalRequestSubitem
    {
        /// <summary>The sums of the service as billed (IDES.SCHET_SLUCH_SUM).</summary>
        public static readonly AttributeKey DetailKey = new AttributeKey("SchetSluchSum");
        public static readonly AttributeKey MeeSum = new AttributeKey("MEEcost");
        public static readonly AttributeKey EkmpSum = new AttributeKey("EKMPcost");
    }
}
