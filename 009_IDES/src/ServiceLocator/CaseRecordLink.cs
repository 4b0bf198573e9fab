using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseRecordLink
    {
        /// <summary>Links the billed case to the act's case that settled it (or to none).</summary>
        public static void SetActCase(App.Billing.Claims.BillingCase record, Billing.MedicalRequestItem actCase) => EntityGraph.SetReference(record, "MedicalRequestItem", actCase);
    }
}
