/*
 * Queues an "ImportLpuPriceProcess" over raw bytes. The price is reduced to a Guid through pr.edk
 * and ps.edm and stored under "LpuPriceID".
 */
namespace Pricing
{
    using App.Pricing;
    using MedicalServices;
    using System;
    using VCLib.Common;

    public static class LpuPriceJobs
    {
        public static void ScheduleLpuPriceImport(byte[] data, LpuPrice price, MedicalServiceGroup group)
        {
            Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(CreateLpuPriceImportProcess(data, Core.Holders.ps.edm(Core.Holders.pr.edk(price)), group));
        }

        public static Process CreateLpuPriceImportProcess(byte[] data, Guid priceId, MedicalServiceGroup group)
        {
            Process process = new Process("ImportLpuPriceProcess", data);
            process["LpuPriceID"] = priceId;
            // The group is optional; when it is null, the "IDES.MEDICAL_SERVICE_GROUP" key is not
            // set at all.
            if (group != null)
            {
                process["IDES.MEDICAL_SERVICE_GROUP"] = Core.Holders.ps.edm(Core.Holders.pu.edq(group));
            }
            return process;
        }
    }
}
