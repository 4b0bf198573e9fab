/*
 * Queues an "ImportMedicalServicesProcess" over raw bytes. The group is first reduced to a Guid
 * through pu.edq and ps.edm, and that Guid is stored under "MedicalServiceGroupID".
 */
namespace MedicalServices2
{
    using MedicalServices;
    using System;
    using VCLib.Common;

    public static class MedicalServicesJobs
    {
        public static void ScheduleMedicalServicesImport(byte[] data, MedicalServiceGroup group)
        {
            Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(CreateMedicalServicesImportProcess(data, Core.Holders.ps.edm(Core.Holders.pu.edq(group))));
        }

        public static Process CreateMedicalServicesImportProcess(byte[] data, Guid groupId)
        {
            Process process = new Process("ImportMedicalServicesProcess", data);
            process["MedicalServiceGroupID"] = groupId;
            return process;
        }
    }
}
