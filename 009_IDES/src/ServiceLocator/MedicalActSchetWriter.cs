using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActSchetWriter
    {
        public static void Set(MedicalActs2.MedicalAct act, Billing2.Invoice schet) => EntityGraph.SetReference(act, "Schet", schet);
    }
}
