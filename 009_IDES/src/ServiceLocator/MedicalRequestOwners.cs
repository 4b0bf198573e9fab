using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalRequestOwners
    {
        /// <summary>Makes the user the one who made the request (Users).</summary>
        public static void SetOwner(MedicalRequests2.MedicalRequest request, EntityData user) => EntityGraph.SetReference(request, "Users", user);
    }
}
