// Column keys of SchetTariffType that its static constructor fills (the class uses them; no file declared them).
namespace Billing.TariffType
{
    public partial class SchetTariffType
    {
        public static readonly Columns.ColumnKey TariffTypeIdKey;
        public static readonly Columns.ColumnKey NameKey;
        public static readonly Columns.ColumnKey SchetPrefixKey;
    }
}
