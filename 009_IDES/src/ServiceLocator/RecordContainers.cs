using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RecordContainers
    {
        /// <summary>The record (IDES.SCHET_ZAP) of the billed case, or null.</summary>
        public static bg.BillingRecord Get(App.Billing.Claims.BillingCase record) => record == null ? null : (bg.BillingRecord)EntityGraph.Reference(record, "SchetZap");
    }
}
