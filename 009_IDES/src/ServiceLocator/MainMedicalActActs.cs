/*
 * Lists the acts held under a Clinic.Medical.MedicalAct.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MainMedicalActActs
    {
        /// <summary>
        /// Reads the act's MedicalActs collection through EntityGraph and yields each entry as
        /// EntityData.
        /// </summary>
        public static IEnumerable<EntityData> Get(Clinic.Medical.MedicalAct act) => EntityGraph.Items(act, "MedicalActs");
    }
}
