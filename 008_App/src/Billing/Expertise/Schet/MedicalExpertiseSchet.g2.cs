namespace Billing.Expertise.Schet
{
    // The column key by which a billing case reads the expertise type of an expertise act.
    public partial class MedicalExpertiseSchet
    {
        public static readonly Columns.ColumnKey ExpertiseTypeKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseType");
    }
}
