using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActServiceDetail
    {
        /// <summary>The billed sums of the service.</summary>
        public static Billing3.CaseSum Get(Billing.Request.Subitem.MedicalRequestSubitem service) => (Billing3.CaseSum)EntityGraph.Reference(service, "SchetSluchSum");
    }
}
