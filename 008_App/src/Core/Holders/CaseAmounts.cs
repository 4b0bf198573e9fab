using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CaseAmounts
    {
        /// <summary>The amount of a case that is paid (SUMP).</summary>
        public static MoneyValue GetAmount(App.Billing.Claims.BillingCase billingCase) => billingCase.SUMP;
    }
}
