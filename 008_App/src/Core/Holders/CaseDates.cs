/*
 * Return a billing case's DATE_1 and DATE_2 as raw data values; DateValues.GetValue converts them
 * to DateTime.
 */
namespace Core.Holders
{
    public static partial class CaseDates
    {
        public static global::VCLib.Entities.DataValue GetDate1(App.Billing.Claims.BillingCase sluch) => sluch.DATE_1;

        public static global::VCLib.Entities.DataValue GetDate2(App.Billing.Claims.BillingCase sluch) => sluch.DATE_2;
    }
}
