using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActParent
    {
        public static void Set(MedicalActs2.MedicalAct act, Clinic.Medical.MedicalAct mainAct) => EntityGraph.SetReference(act, "MainMedicalAct", mainAct);
    }
}
