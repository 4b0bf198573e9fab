/*
 * Runs "MedicalExpertiseProcess" over a list of cases, passing the expertise, its schet array, a
 * mode flag and a column lookup under "uco_table". The process result is read back and unboxed to
 * int, so a result that is not a boxed int throws.
 */
using System.Collections.Generic;

using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;

using IDES.Utils.DataUtils;

namespace MedicalExpertise
{
	public static class MedicalExpertiseOps
	{
		public static int RunMedicalExpertise(MedicalExpertiseModels.MedicalExpertise2 expertise, Billing.Expertise.Schet.MedicalExpertiseSchet[] expertiseSchets, System.Collections.IList cases, System.Collections.Generic.Dictionary<string, ColumnKey> ucoTable, bool mode)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("MedicalExpertiseProcess", cases);
			process["IDES.MEDICAL_EXPERTISE_SCHET"] = expertiseSchets;
			process["IDES.MEDICAL_EXPERTISE"] = expertise;
			process["MODE"] = (object)mode;
			process["uco_table"] = ucoTable;
			return (int)Core.Holders.ProcessResults.GetResult(Core.Holders.ProcessExecutor.Execute(process), process);
		}
	}
}
