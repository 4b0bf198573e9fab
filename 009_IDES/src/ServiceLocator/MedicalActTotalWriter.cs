/*
 * Links a medical act and its total sum record in both directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActTotalWriter
    {
        public static void Set(MedicalActs2.MedicalAct act, MedicalActSums.MedicalActSum total)
        {
            // The act is pointed at the total first, then the total back at the act; after both
            // calls, either entity reaches the other.
            EntityGraph.SetReference(act, "MedicalActSum", total);
            EntityGraph.SetReference(total, "MedicalAct", act);
        }
    }
}
