namespace Core
{
    public static partial class AmountReader
    {
        public static decimal GetValue(Amounts.MoneyValue amount) => amount.Value;
    }
}
