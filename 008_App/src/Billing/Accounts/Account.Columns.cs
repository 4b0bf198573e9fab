// Column keys of Account that its static constructor fills (the class uses them; no file declared them).
namespace Billing.Accounts
{
    public partial class Account
    {
        public static readonly Columns.ColumnKey AccountIdKey;
        public static readonly Columns.ColumnKey BeginDateKey;
        public static readonly Columns.ColumnKey EndDateKey;
        public static readonly Columns.ColumnKey AmountKey;
        public static readonly Columns.ColumnKey BalanceKey;
        public static readonly Columns.ColumnKey PaymentOrderKey;
        public static readonly Columns.ColumnKey PaymentDateKey;
        public static readonly Columns.ColumnKey PaymentAmountKey;
        public static readonly Columns.ColumnKey NumberKey;
        public static readonly Columns.ColumnKey LpuKey;
        public static readonly Columns.ColumnKey ContractSubjectKey;
        public static readonly Columns.ColumnKey DirectionsKey;
    }
}
