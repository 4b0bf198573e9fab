using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseRecordNumber
    {
        /// <summary>The case's number in the registry (IDCASE).</summary>
        public static DataValue Get(App.Billing.Claims.BillingCase record) => record.IDCASE;
    }
}
