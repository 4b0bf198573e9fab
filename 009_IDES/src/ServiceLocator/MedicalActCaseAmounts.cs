using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActCaseAmounts
    {
        /// <summary>What the economic review deducts for the act's case (MEEcost).</summary>
        public static Amounts.MoneyValue GetDeduction(Billing.MedicalRequestItem actCase) => actCase.MeeCost;
        /// <summary>What the quality review retains for the act's case (EKMPcost).</summary>
        public static Amounts.MoneyValue GetRetention(Billing.MedicalRequestItem actCase) => actCase.EkmpCost;
    }
}
