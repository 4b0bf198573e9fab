// Column key of Invoice that the files of entity group 1 name (MedicalExpertise2's attribute paths)
// and no file declared.
namespace Billing2
{
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey LpuColumn = Core.Holders.ColumnKeyProvider.GetColumn("Lpu");
    }
}
