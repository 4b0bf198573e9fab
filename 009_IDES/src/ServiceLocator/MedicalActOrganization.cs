using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActOrganization
    {
        /// <summary>Makes the clinic the one the act is made out to (Lpu).</summary>
        public static void Set(MedicalActs2.MedicalAct act, EntityData organization) => EntityGraph.SetReference(act, "Lpu", organization);
    }
}
