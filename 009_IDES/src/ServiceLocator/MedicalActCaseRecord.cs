using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActCaseRecord
    {
        /// <summary>The billed case of the act's case.</summary>
        public static App.Billing.Claims.BillingCase Get(Billing.MedicalRequestItem actCase) => (App.Billing.Claims.BillingCase)EntityGraph.Reference(actCase, "SchetSluch");
    }
}
