using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalRequestLinks
    {
        /// <summary>The clinic the request is made to.</summary>
        public static EntityData GetLpu(MedicalRequests2.MedicalRequest request) => EntityGraph.Reference(request, "Lpu");
    }
}
