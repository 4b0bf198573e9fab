/*
 * Return a billing case's text fields, DIAGN, LpuServiceNumber, WarProgNumber and LpuDogNum, as
 * raw data values. Each is read straight from the matching case property with no conversion, so
 * callers read Value themselves.
 */
namespace Core.Holders
{
    public static partial class CaseTexts
    {
        public static global::VCLib.Entities.DataValue GetDiagn(App.Billing.Claims.BillingCase sluch) => sluch.DIAGN;

        public static global::VCLib.Entities.DataValue GetLpuServiceNumber(App.Billing.Claims.BillingCase sluch) => sluch.LpuServiceNumber;

        public static global::VCLib.Entities.DataValue GetWarProgNumber(App.Billing.Claims.BillingCase sluch) => sluch.WarProgNumber;

        public static global::VCLib.Entities.DataValue GetLpuDogNum(App.Billing.Claims.BillingCase sluch) => sluch.LpuDogNum;
    }
}
