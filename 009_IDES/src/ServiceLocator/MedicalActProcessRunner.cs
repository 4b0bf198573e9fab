using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActProcessRunner
    {
        /// <summary>Opens or closes the act (mode OpenMedicalActProcess or CloseMedicalActProcess) with the confirmation date, through the process OpenOrCloseMedicalActProcess.</summary>
        public static void Run(MedicalActs2.MedicalAct act, string mode, DateTime dateConfirm)
        {
            var process = new VCLib.Common.Process("OpenOrCloseMedicalActProcess", act);
            process["IDES.MEDICAL_ACT"] = mode;
            process["DateConfirm"] = dateConfirm;
            VCLib.Common.ProcessRegistry.RunStaged(process);
        }
    }
}
