/*
 * Returns the policy by calling the personal contract's Policy method.
 */
namespace Core.Holders
{
    public static partial class ContractPolicies
    {
        public static Policies.Policy2 GetPolicy(PersonalContracts.PersonalContract contract) => contract.Policy();
    }
}
