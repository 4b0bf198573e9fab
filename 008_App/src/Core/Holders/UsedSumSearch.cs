namespace Core.Holders
{
    public static partial class UsedSumSearch
    {
        /// <summary>The UsedSum code of the policy's link to the program in force on the issue date; false when there is none.</summary>
        public static bool TryGet(global::Policies.Policy2 policy, global::Insurance.ContractPrograms.ContractProgram program, global::Dates.DateValue issueDate, out int usedSum, System.DateTime? date)
        {
            usedSum = 0;
            global::PolicyLinks.PolicyLinkContractProgram link = PolicyLinkSearch.Find(policy, program, issueDate, date);
            if (link == null || link.Record.GetValue("UsedSum").IsNull)
                return false;
            usedSum = System.Convert.ToInt32(link.Record.GetValue("UsedSum").Value);
            return true;
        }
    }
}
