/*
 * Queues a "DelPolicySumProgramsProcess" whose target is an array of policy sum Guids, with the
 * program Guids to remove stored under "PersonalSumPrograms". The create method returns the
 * process without queuing it.
 */
namespace PolicySumDeletion
{
    using System;
    using VCLib.Common;

    public static class PolicySumRemovalJobs
    {
        public static void SchedulePolicySumProgramsRemoval(Guid[] policySums, Guid[] programs)
        {
            Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(CreateDelPolicySumProgramsProcess(policySums, programs));
        }

        public static Process CreateDelPolicySumProgramsProcess(Guid[] policySums, Guid[] programs)
        {
            Process process = new Process("DelPolicySumProgramsProcess", policySums);
            process["PersonalSumPrograms"] = programs;
            return process;
        }
    }
}
