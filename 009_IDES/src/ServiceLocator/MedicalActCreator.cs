using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActCreator
    {
        /// <summary>Makes the user the one who made the act (Users).</summary>
        public static void Set(MedicalActs2.MedicalAct act, EntityData user) => EntityGraph.SetReference(act, "Users", user);
    }
}
