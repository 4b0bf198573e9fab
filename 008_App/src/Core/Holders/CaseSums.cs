namespace Core.Holders
{
    public static partial class CaseSums
    {
        /// <summary>The sum (SUMV) of the case.</summary>
        public static global::VCLib.Entities.DataValue GetSum(global::App.Billing.Claims.BillingCase sluch) => sluch.Record.GetValue("SUMV");
    }
}
