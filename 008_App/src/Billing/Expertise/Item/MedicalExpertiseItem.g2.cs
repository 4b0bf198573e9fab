namespace Billing.Expertise.Item
{
    // The column keys by which a billing case reads its expertise items.
    public partial class MedicalExpertiseItem
    {
        public static readonly Columns.ColumnKey ISCHS = Core.Holders.ColumnKeyProvider.GetColumn("ISCHS");
        public static readonly Columns.ColumnKey MedicalExpertiseSchetKey = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseSchet");
        public static readonly Columns.ColumnKey MedicalExpertiseErrorKey = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseErrors");
    }
}
