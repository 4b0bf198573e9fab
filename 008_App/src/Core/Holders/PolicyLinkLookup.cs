/*
 * Finds the policy link for a policy and a contract program by passing all four arguments,
 * including the optional date, unchanged to PolicyLinkSearch.Find.
 */
namespace Core.Holders
{
    public static partial class PolicyLinkLookup
    {
        public static global::PolicyLinks.PolicyLinkContractProgram Find(Policies.Policy2 policy, Insurance.ContractPrograms.ContractProgram program, global::Dates.DateValue issueDate, System.DateTime? date) => PolicyLinkSearch.Find(policy, program, issueDate, date);
    }
}
