/*
 * Builds "CreateMedicalRequestsProcess" with the expertise as its argument and the special flag
 * under "IS_SPEC", then executes it without reading any result.
 */
using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;
using ARMCore=IDES.ARM.ARMCore;

namespace MedicalRequests
{
	public static class MedicalRequestOps
	{
		public static void CreateMedicalRequests(MedicalExpertiseModels.MedicalExpertise2 expertise, bool isSpecial)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("CreateMedicalRequestsProcess", expertise);
			process["IS_SPEC"] = (object)isSpecial;
			Core.Holders.ProcessExecutor.Execute(process);
		}
	}
}
