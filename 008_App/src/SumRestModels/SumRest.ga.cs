namespace SumRestModels
{
    public partial class SumRest
    {
        /// <summary>The rest of a personal account: the personal sum (as RestColumn).</summary>
        public Amounts.MoneyValue Rest => PersonalSum;

        /// <summary>The balance of the common account: the common sum.</summary>
        public Amounts.MoneyValue Balance => CommonSum;
    }
}
