using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MainActOrganization
    {
        /// <summary>Makes the clinic the one the main act is made out to (Lpu).</summary>
        public static void Set(Clinic.Medical.MedicalAct act, EntityData organization) => EntityGraph.SetReference(act, "Lpu", organization);
    }
}
