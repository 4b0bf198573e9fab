// Keys of a medical request item (the case of a medical act) under the names the 009_IDES medical
// act handlers give them.
namespace Billing
{
    public partial class MedicalRequestItem
    {
        /// <summary>The item's services (the request's sub-items).</summary>
        public static readonly AttributeKey ServicesKey = new AttributeKey("MedicalReqestSubitems");
        public static readonly AttributeKey Service = ServicesKey;
        /// <summary>The billed case (IDES.SCHET_SLUCH).</summary>
        public static readonly AttributeKey CaseRecordKey = new AttributeKey("SchetSluch");
        public static readonly AttributeKey Patient = CaseRecordKey;
        /// <summary>What the economic review (MEE) deducts for the case.</summary>
        public static readonly AttributeKey MeeSum = new AttributeKey("MEEcost");
        /// <summary>What the quality review (EKMP) retains for the case.</summary>
        public static readonly AttributeKey EkmpSum = new AttributeKey("EKMPcost");
        public static readonly AttributeKey MeeAct = new AttributeKey("MedicalActMEE");
        public static readonly AttributeKey EkmpAct = new AttributeKey("MedicalActEKMP");
        public static readonly AttributeKey Flags = new AttributeKey("Flags");
    }
}
