using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RequestItemCases
    {
        public static void SetCase(MedicalRequestProcesses.MedicalRequestItem item, Billing.Expertise.Schet.MedicalExpertiseSchet expertiseCase) => EntityGraph.SetReference(item, "MedicalExpertiseSchet", expertiseCase);
    }
}
