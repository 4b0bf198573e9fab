// Keys of a case's sums under the names the 009_IDES medical act handlers give them.
namespace Billing3
{
    public partial class CaseSum
    {
        public static readonly AttributeKey CaseRecordKey = new AttributeKey("SchetSluch");
        public static readonly AttributeKey BilledKey = new AttributeKey("SUMV");
        public static readonly AttributeKey PayableKey = new AttributeKey("SUMP");
        /// <summary>What the economic review (MEE) deducts.</summary>
        public static readonly AttributeKey DeductionKey = new AttributeKey("SANK_MEE");
        /// <summary>What the quality review (EKMP) retains.</summary>
        public static readonly AttributeKey RetentionKey = new AttributeKey("SANK_EKMP");
    }
}
