namespace Core
{
    public static partial class DirectionAmounts
    {
        /// <summary>The sum of the referral (Summa).</summary>
        public static Amounts.MoneyValue GetAmount(App.Insurance.Directions.Direction direction) => direction.Summa;
    }
}
