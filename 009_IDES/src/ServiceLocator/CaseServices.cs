using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseServices
    {
        /// <summary>The case's services (the request's sub-items).</summary>
        public static IEnumerable<EntityData> Get(Billing.MedicalRequestItem actCase) => EntityGraph.Items(actCase, "MedicalReqestSubitems");
    }
}
