/*
 * Builds a "CreateMedicalActProcess" with the medical request as its argument and the integer act
 * type under "ActType", then executes it.
 */
using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;
using IDES.Utils.DataUtils;

namespace MedicalActs
{
	public static class MedicalActOps
	{
		public static void CreateMedicalAct(MedicalRequests2.MedicalRequest request, int actType)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("CreateMedicalActProcess", request);
			process["ActType"] = (object)actType;
			Core.Holders.ProcessExecutor.Execute(process);
		}
	}
}
