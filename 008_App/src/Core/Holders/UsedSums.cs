namespace Core.Holders
{
    public static partial class UsedSums
    {
        public static bool TryGetUsedSum(Policies.Policy2 policy, Insurance.ContractPrograms.ContractProgram program, global::Dates.DateValue issueDate, out int usedSum, System.DateTime? date) => UsedSumSearch.TryGet(policy, program, issueDate, out usedSum, date);
    }
}
