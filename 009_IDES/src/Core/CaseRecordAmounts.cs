namespace Core
{
    public static partial class CaseRecordAmounts
    {
        /// <summary>The amount billed for the case (SUMV).</summary>
        public static Amounts.MoneyValue GetFirstAmount(App.Billing.Claims.BillingCase record) => (Amounts.MoneyValue)record.Record.GetValue("SUMV");

        /// <summary>The amount paid for the case (SUMP).</summary>
        public static Amounts.MoneyValue GetSecondAmount(App.Billing.Claims.BillingCase record) => (Amounts.MoneyValue)record.Record.GetValue("SUMP");
    }
}
