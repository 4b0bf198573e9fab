using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class UsedSums
    {
        public static bool TryGetUsedSum(Policies.Policy2 policy, Insurance.ContractPrograms.ContractProgram program, global::Dates.DateValue issueDate, out int usedSum, System.DateTime? date) => UsedSumSearch.TryGet(policy, program, issueDate, out usedSum, date);
    }
}

namespace Core.Holders
{
    public static partial class UsedSums
    {
        /// <summary>The code of the policy's link to the program on the date, if the policy's program mode gives one.</summary>
        public static bool TryCalculate(global::Policies.Policy2 policy, global::Insurance.ContractPrograms.ContractProgram program, DateValue dateValue, out int used, DateTime? date) =>
            global::Policies.Policy2.TryGetIndex(policy, program, dateValue, out used, date);
    }
}
