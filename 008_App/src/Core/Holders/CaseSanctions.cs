namespace Core.Holders
{
    public static partial class CaseSanctions
    {
        /// <summary>The sanction of the case's medical-economic control.</summary>
        public static global::VCLib.Entities.DataValue Get(App.Billing.Claims.BillingCase sluch) => sluch.SANK_MEK;
    }
}
