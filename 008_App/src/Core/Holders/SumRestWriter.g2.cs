namespace Core.Holders
{
    public static partial class SumRestWriter
    {
        public static void SetSumRest(App.Billing.Claims.BillingCase sluch, SumRestModels.SumRest value) => sluch.SumRest = value;
    }
}
