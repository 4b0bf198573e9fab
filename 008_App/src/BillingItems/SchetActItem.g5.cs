// Column key of SchetActItem that bg.BillingRecord names: the act item's errors (ActItemErrors),
// from which its ErrorText is built.
namespace BillingItems
{
    public partial class SchetActItem
    {
        public static readonly Columns.ColumnKey ErrorsName = Core.Holders.ColumnKeyProvider.GetColumn("ActItemErrors");
    }
}
