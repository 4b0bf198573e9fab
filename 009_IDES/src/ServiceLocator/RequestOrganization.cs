using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RequestOrganization
    {
        /// <summary>The clinic the request is made to (Lpu), or null.</summary>
        public static EntityData Get(MedicalRequests2.MedicalRequest request) => EntityGraph.Reference(request, "Lpu");
    }
}
