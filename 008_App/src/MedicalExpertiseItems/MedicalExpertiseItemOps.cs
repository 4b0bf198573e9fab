/*
 * Takes a billing case into a medical expertise schet, either through a proxy that receives a null
 * reason or by building "TakeMedicalExpertiseItemProcess" directly, with the case as its argument
 * and the schet and reason as parameters.
 */
using IDES.DetailProcessing;
using VCLib.Collections;
using VCLib.Common;

namespace MedicalExpertiseItems
{
	public static class MedicalExpertiseItemOps
	{
		public static void TakeMedicalExpertiseItem(Billing.Expertise.Schet.MedicalExpertiseSchet expertiseSchet, App.Billing.Claims.BillingCase billingCase)
		{
			Core.Holders.MedicalExpertiseItemProxy.Take(expertiseSchet, billingCase, null);
		}

		public static void TakeMedicalExpertiseItemWithReason(Billing.Expertise.Schet.MedicalExpertiseSchet expertiseSchet, App.Billing.Claims.BillingCase billingCase, string reason)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("TakeMedicalExpertiseItemProcess", billingCase);
			process["IDES.MEDICAL_EXPERTISE_SCHET"] = expertiseSchet;
			process["REASON"] = reason;
			Core.Holders.ProcessExecutor.Execute(process);
		}
	}
}
