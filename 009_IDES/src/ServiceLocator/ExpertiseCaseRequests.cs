using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ExpertiseCaseRequests
    {
        public static void SetRequest(Billing.Expertise.Schet.MedicalExpertiseSchet expertiseCase, MedicalRequests2.MedicalRequest request) => EntityGraph.SetReference(expertiseCase, "MedicalRequest", request);
    }
}
