/*
 * Accessors for a billing case's amount fields. GetAmount returns the money value, while GetCount
 * and GetSumv return the Count and SUMV fields as untyped DataValue holders. Callers must convert
 * those two themselves, for example through the date and boolean helpers' pattern of reading
 * Value.
 */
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

namespace Core.Holders
{
    public static partial class CaseAmounts
    {
        public static global::VCLib.Entities.DataValue GetCount(App.Billing.Claims.BillingCase sluch) => sluch.Count;

        public static global::VCLib.Entities.DataValue GetSumv(App.Billing.Claims.BillingCase sluch) => sluch.SUMV;
    }
}
