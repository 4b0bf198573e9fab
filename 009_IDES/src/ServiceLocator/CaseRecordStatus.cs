using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseRecordStatus
    {
        /// <summary>The case's payment status (OPLATA).</summary>
        public static DataValue Get(App.Billing.Claims.BillingCase record) => record.OPLATA;
    }
}
