// Column key of Invoice that bg.BillingRecord names (the path Schet.Status that its validation reads).
namespace Billing2
{
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey StatusName = Core.Holders.ColumnKeyProvider.GetColumn("Status");
    }
}
