// The policy (IDES.POLICY) as the contracts module (helper w4) reads it: its way of using the sums,
// its personal sum (the aid application the server's personal-sum processes work on, found through
// the policy's key), its personal-sum programs, and the personal-sum jobs run for selected policies.
using System;

namespace Policies
{
    public partial class Policy2
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey USING_SUM_TYPE => new __n311cf7ddb24ca552cab15fc6.AttributeKey("UsingSumType");

        /// <summary>The personal sum of the policy (null when it has no aid application).</summary>
        public PersonalSum POLICY_PERSONAL_SUM => AidApplication.Count > 0 ? new PersonalSum(Identifiers.IdValue.ToGuid(Key)) : null;

        /// <summary>The programs of the policy's personal sum.</summary>
        public Acts.EntityCollection CASH_TYPES => (Acts.EntityCollection)Record.GetValue("PersonalSumPrograms");

        /// <summary>Adds the programs to the personal sums of the policies (the server's AddPolicySumProgramsProcess).</summary>
        public static void ContractProg_AddPs(Guid[] policySums, Guid[] programs) => Policies2.PolicySumJobs.SchedulePolicySumProgramsAdd(policySums, programs);

        /// <summary>Takes the programs off the personal sums of the policies (DelPolicySumProgramsProcess).</summary>
        public static void ContractProg_DelPs(Guid[] policySums, Guid[] programs) => PolicySumDeletion.PolicySumRemovalJobs.SchedulePolicySumProgramsRemoval(policySums, programs);

        /// <summary>Sets the amount of the personal sums of the policies (ModifyPersonalSumAmount).</summary>
        public static void SetPolicySumPersonal(Guid[] policySums, decimal amount) => PersonalSums2.PersonalSumJobs.ScheduleModifyPersonalSumAmount(policySums, amount);

        /// <summary>A policy's personal sum, known by the policy's key.</summary>
        public partial class PersonalSum
        {
            public Guid ID { get; }

            public PersonalSum(Guid id)
            {
                ID = id;
            }
        }
    }
}
