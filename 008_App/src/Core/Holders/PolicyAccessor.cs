/*
 * Reads the billing record's Policy reference and casts its Entity to Policy2.
 */
namespace Core.Holders
{
    public static partial class PolicyAccessor
    {
        public static global::Policies.Policy2 GetPolicy(global::bg.BillingRecord record) => (global::Policies.Policy2)((global::VCLib.Entities.ReferenceValue)record.Record.GetValue("Policy")).Entity;
    }
}
