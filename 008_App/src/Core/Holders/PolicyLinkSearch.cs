using System.Linq;

namespace Core.Holders
{
    public static partial class PolicyLinkSearch
    {
        /// <summary>
        /// The policy's link to the contract program that is in force on the issue date (the latest one
        /// effective on or before it), or null; date, when given, takes the place of the issue date.
        /// </summary>
        public static global::PolicyLinks.PolicyLinkContractProgram Find(global::Policies.Policy2 policy, global::Insurance.ContractPrograms.ContractProgram program, global::Dates.DateValue issueDate, System.DateTime? date)
        {
            if (policy == null || program == null)
                return null;
            object on = date.HasValue ? (object)date.Value : issueDate == null ? null : issueDate.Value;
            global::Definitions.EntityDefinition definition = StoreLookup.Definition("IDES.POLICY_LINK_CONTRACT_PROGRAM");
            return new global::Collections2.QueryResult(definition, policy.Partition).Where("Policy", policy.Key).Where("ContractProgram", program.Key).Entities()
                .Where(link => on == null || link.Record.GetValue("EffectiveDate").IsNull || System.Convert.ToDateTime(link.Record.GetValue("EffectiveDate").Value) <= System.Convert.ToDateTime(on))
                .OrderBy(link => link.Record.GetValue("EffectiveDate").IsNull ? System.DateTime.MinValue : System.Convert.ToDateTime(link.Record.GetValue("EffectiveDate").Value))
                .Cast<global::PolicyLinks.PolicyLinkContractProgram>().LastOrDefault();
        }
    }
}
