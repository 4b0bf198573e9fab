/*
 * Find forwards to PolicyLinkSearch.Find to get the link between policy and program. TryGetUsedSum
 * forwards to UsedSumSearch.TryGet and passes usedSum through as its out parameter, so both the
 * success flag and the sum come from there. The nullable date is passed on unchanged.
 */
namespace Core.Holders
{
    public static partial class ContractProgramLinks
    {
        public static global::PolicyLinks.PolicyLinkContractProgram Find(Policies.Policy2 policy, Insurance.ContractPrograms.ContractProgram program, global::Dates.DateValue issueDate, System.DateTime? date) => PolicyLinkSearch.Find(policy, program, issueDate, date);

        public static bool TryGetUsedSum(Policies.Policy2 policy, Insurance.ContractPrograms.ContractProgram program, global::Dates.DateValue issueDate, out int usedSum, System.DateTime? date) => UsedSumSearch.TryGet(policy, program, issueDate, out usedSum, date);
    }
}
