// Column key of MedicalExpertiseSchet that the files of entity group 1 name (MedicalExpertise2's
// attribute paths) and no file declared: the registry's invoice.
namespace Billing.Expertise.Schet
{
    public partial class MedicalExpertiseSchet
    {
        public static readonly Columns.ColumnKey InvoiceColumn = Core.Holders.ColumnKeyProvider.GetColumn("Schet");
    }
}
