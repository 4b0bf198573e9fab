namespace Core.Holders
{
    public static partial class CaseAmounts
    {
        public static global::VCLib.Entities.DataValue GetCount(App.Billing.Claims.BillingCase sluch) => sluch.Count;

        public static global::VCLib.Entities.DataValue GetSumv(App.Billing.Claims.BillingCase sluch) => sluch.SUMV;
    }
}
