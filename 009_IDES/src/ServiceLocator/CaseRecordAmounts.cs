/*
 * Returns a billed case's money fields as the value objects themselves, so a caller can change
 * them in place, for example with AmountSetter. GetBilled reads SUMV and GetPayable reads SUMP.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseRecordAmounts
    {
        public static Amounts.MoneyValue GetBilled(App.Billing.Claims.BillingCase record) => record.SUMV;
        public static Amounts.MoneyValue GetPayable(App.Billing.Claims.BillingCase record) => record.SUMP;
        /// <summary>What the economic review deducts (SANK_MEE).</summary>
        public static Amounts.MoneyValue GetDeduction(App.Billing.Claims.BillingCase record) => record.SANK_MEE;
        /// <summary>What the quality review retains (SANK_EKMP).</summary>
        public static Amounts.MoneyValue GetRetention(App.Billing.Claims.BillingCase record) => record.SANK_EKMP;
    }
}
