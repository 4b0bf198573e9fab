using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MainMedicalActLoader
    {
        public static void Load(Clinic.Medical.MedicalAct act)
        {
            act.ReadAgain();
        }
    }
}
