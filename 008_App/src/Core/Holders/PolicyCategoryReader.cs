/*
 * Reads a policy's category by calling GetPolicyCategory on the policy.
 */
namespace Core.Holders
{
    public static partial class PolicyCategoryReader
    {
        public static global::App.Policies.PolicyCategory Read(global::Policies.Policy2 policy) => policy.GetPolicyCategory();
    }
}
