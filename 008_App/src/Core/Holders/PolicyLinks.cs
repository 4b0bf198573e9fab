using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyLinks
    {
        public static Policies.Policy2 GetPolicy(global::VCLib.Entities.EntityData record) => RecordPolicies.GetPolicy(record);
    }
}

namespace Core.Holders
{
    public static partial class PolicyLinks
    {
        /// <summary>The policy's link to the program in force on the date (the date value, else the date).</summary>
        public static global::PolicyLinks.PolicyLinkContractProgram Find(global::Policies.Policy2 policy, global::Insurance.ContractPrograms.ContractProgram program, DateValue dateValue, DateTime? date) =>
            global::Policies.Policy2.FindOrCreate(policy, program, dateValue, date);
    }
}
