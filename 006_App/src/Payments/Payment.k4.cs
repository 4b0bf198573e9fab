// k4: the attribute keys under which the payment form (PaymentEntry/PaymentForm) binds its controls.
namespace Payments
{
    public partial class Payment
    {
        public static readonly Columns.ColumnKey PaymentDateProperty = Core.Holders.ColumnKeyProvider.GetColumn("Date");
        public static readonly Columns.ColumnKey AmountProperty = Core.Holders.ColumnKeyProvider.GetColumn("Amount");
    }
}
