/*
 * Reads the two sanction sums of a medical request subitem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActServiceAmounts
    {
        /// <summary>
        /// The deduction comes from MEEcost.
        /// </summary>
        public static Amounts.MoneyValue GetDeduction(Billing.Request.Subitem.MedicalRequestSubitem service) => service.MEEcost();
        /// <summary>
        /// The retention comes from EKMPcost; ServiceDetailAmounts reads the matching pair from a
        /// CaseSum instead.
        /// </summary>
        public static Amounts.MoneyValue GetRetention(Billing.Request.Subitem.MedicalRequestSubitem service) => service.EKMPcost();
    }
}
