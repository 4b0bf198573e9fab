// The tariff of a price record under the names the 009_IDES tariff check gives it: the price and
// the extra sum that may be billed over it.
namespace LpuPricing
{
    public partial class LpuPriceRecord
    {
        public Amounts.MoneyValue BaseSum => Price;

        public Amounts.MoneyValue ExtraSum => (Amounts.MoneyValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExtraSum");
    }
}
