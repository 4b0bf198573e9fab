/*
 * Queues an "AddPolicySumProgramsProcess" whose target is an array of policy sum Guids, with the
 * program Guids stored under "PersonalSumPrograms". The create method returns the process without
 * queuing it.
 */
namespace Policies2
{
    using System;
    using VCLib.Common;

    public static class PolicySumJobs
    {
        public static void SchedulePolicySumProgramsAdd(Guid[] policySums, Guid[] programs)
        {
            Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(CreateAddPolicySumProgramsProcess(policySums, programs));
        }

        public static Process CreateAddPolicySumProgramsProcess(Guid[] policySums, Guid[] programs)
        {
            Process process = new Process("AddPolicySumProgramsProcess", policySums);
            process["PersonalSumPrograms"] = programs;
            return process;
        }
    }
}
