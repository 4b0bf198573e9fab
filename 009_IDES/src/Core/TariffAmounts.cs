namespace Core
{
    public static partial class TariffAmounts
    {
        /// <summary>The common part (CommonSumReserve).</summary>
        public static Amounts.MoneyValue GetFirstPart(SumRestModels.SumRest rest) => (Amounts.MoneyValue)rest.Record.GetValue("CommonSumReserve");

        /// <summary>The personal part (PersonalSumReserve).</summary>
        public static Amounts.MoneyValue GetSecondPart(SumRestModels.SumRest rest) => (Amounts.MoneyValue)rest.Record.GetValue("PersonalSumReserve");
    }
}
