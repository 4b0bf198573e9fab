namespace Core
{
    public static partial class AmountWriter
    {
        public static void SetValue(Amounts.MoneyValue amount, decimal value) => amount.Value = value;
    }
}
