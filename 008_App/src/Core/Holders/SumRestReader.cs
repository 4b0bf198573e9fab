/*
 * Returns the sum rest held on a billing case.
 */
namespace Core.Holders
{
    public static partial class SumRestReader
    {
        public static SumRestModels.SumRest GetSumRest(App.Billing.Claims.BillingCase sluch) => sluch.SumRest;
    }
}
