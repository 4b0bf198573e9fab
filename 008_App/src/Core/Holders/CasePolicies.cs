namespace Core.Holders
{
    public static partial class CasePolicies
    {
        /// <summary>The record of the invoice that links the case to its policy.</summary>
        public static global::VCLib.Entities.EntityData GetPolicyLink(App.Billing.Claims.BillingCase sluch) => CaseRecords.GetSchetZap(sluch);
    }
}
