// Column key of MedicalExpertiseSchet that the files name (MedicalExpertise2's
// attribute paths) and no file declared: the registry's invoice.
namespace Billing.Expertise.Schet
{
    public partial class MedicalExpertiseSchet
    {
        public static readonly Columns.ColumnKey InvoiceColumn = Core.Holders.ColumnKeyProvider.GetColumn("Schet");
    }
}

namespace Billing.Expertise.Schet
{
    // The column key by which a billing case reads the expertise type of an expertise act.
    public partial class MedicalExpertiseSchet
    {
        public static readonly Columns.ColumnKey ExpertiseTypeKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseType");
    }
}

// Keys of a medical expertise schet under the names the 009_IDES medical request handlers give them.
namespace Billing.Expertise.Schet
{
    public partial class MedicalExpertiseSchet
    {
        public static readonly AttributeKey SchetKey = new AttributeKey("Schet");
        public static readonly VCLib.Common.QueryParameter MedicalExpertiseRecordId = new VCLib.Common.QueryParameter(new AttributeKey("MedicalExpertiseSchetID"));

        /// <summary>What the record's request is formed from.</summary>
        public global::MedicalRequests.RequestHeader Header => new global::MedicalRequests.RequestHeader(this);

        /// <summary>The record's key as a Guid (text).</summary>
        public string Uid => Identifiers.IdValue.ToGuid(Key).ToString();

        public Identifiers.KeyValue Id => new Identifiers.KeyValue(Key);
    }
}
