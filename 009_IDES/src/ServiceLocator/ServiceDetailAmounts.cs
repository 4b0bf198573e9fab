/*
 * Reads the four money sums of a billed case sum record: billed, payable, deduction and retention.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ServiceDetailAmounts
    {
        /// <summary>
        /// The billed sum is SumValue.
        /// </summary>
        public static Amounts.MoneyValue GetBilled(Billing3.CaseSum detail) => detail.SumValue;
        /// <summary>
        /// The payable sum is SumPaid.
        /// </summary>
        public static Amounts.MoneyValue GetPayable(Billing3.CaseSum detail) => detail.SumPaid;
        /// <summary>
        /// The deduction is read from SanctionMeeCode.
        /// </summary>
        public static Amounts.MoneyValue GetDeduction(Billing3.CaseSum detail) => detail.SanctionMeeCode;
        /// <summary>
        /// The retention is read from SanctionEkmpCode.
        /// </summary>
        public static Amounts.MoneyValue GetRetention(Billing3.CaseSum detail) => detail.SanctionEkmpCode;
    }
}
