namespace Core.Holders
{
    public static partial class Values
    {
        public static decimal GetAmount(global::Amounts.MoneyValue value) => value.Value;
    }
}
