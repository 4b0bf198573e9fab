/*
 * Returns the contractor of a policy through the policy's GetContractor call.
 */
namespace Core.Holders
{
    public static partial class PolicyContractorReader
    {
        public static global::Contractors2.Contractor Read(global::Policies.Policy2 policy) => policy.GetContractor();
    }
}
