using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActTotals
    {
        /// <summary>The act's totals of its services (MedicalActSum), or null.</summary>
        public static MedicalActSums.MedicalActSum Get(MedicalActs2.MedicalAct act) => (MedicalActSums.MedicalActSum)EntityGraph.Reference(act, "MedicalActSum");
    }
}
