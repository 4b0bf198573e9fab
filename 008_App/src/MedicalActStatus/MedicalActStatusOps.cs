/*
 * Runs "OpenOrCloseMedicalActProcess" for one of two act types, passing the requested mode and a
 * confirmation date. The key that holds the mode, "IDES.MEDICAL_ACT" or "IDES.MAIN_MEDICAL_ACT",
 * is what tells the two calls apart; neither method returns anything, so any outcome stays with
 * the process.
 */
using System;
using System.Xml.Serialization;

using VCLib.Common;
using VCLib.Collections;
using IDES.DetailProcessing;
using IDES.Core;

namespace MedicalActStatus
{
	public static class MedicalActStatusOps
	{
		public static void OpenOrCloseMedicalAct(MedicalActs2.MedicalAct act, string mode, System.DateTime dateConfirm)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("OpenOrCloseMedicalActProcess", act);
			process["IDES.MEDICAL_ACT"] = mode;
			process["DateConfirm"] = (object)dateConfirm;
			Core.Holders.ProcessExecutor.Execute(process);
		}

		public static void OpenOrCloseMainMedicalAct(Clinic.Medical.MedicalAct act, string mode, System.DateTime dateConfirm)
		{
			VCLib.Common.Process process = Core.Holders.ArgumentProcessFactory.Create("OpenOrCloseMedicalActProcess", act);
			process["IDES.MAIN_MEDICAL_ACT"] = mode;
			process["DateConfirm"] = (object)dateConfirm;
			Core.Holders.ProcessExecutor.Execute(process);
		}
	}
}
