/*
 * Queues a "ModifyPersonalSumAmount" Process whose target is an array of personal sum Guids, with
 * the amount stored under "Amount". The create method returns the process without queuing it.
 */
namespace PersonalSums2
{
    using System;
    using VCLib.Common;

    public static class PersonalSumJobs
    {
        public static void ScheduleModifyPersonalSumAmount(Guid[] personalSums, decimal amount)
        {
            Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(CreateModifyPersonalSumAmountProcess(personalSums, amount));
        }

        public static Process CreateModifyPersonalSumAmountProcess(Guid[] personalSums, decimal amount)
        {
            Process process = new Process("ModifyPersonalSumAmount", personalSums);
            process["Amount"] = amount;
            return process;
        }
    }
}
