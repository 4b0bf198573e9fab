/*
 * Finds the medical expertise schet that a medical request item points to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RequestItemLinks
    {
        /// <summary>
        /// Follows the item's MedicalExpertiseSchet reference through EntityGraph and casts the
        /// result to MedicalExpertiseSchet.
        /// </summary>
        public static Billing.Expertise.Schet.MedicalExpertiseSchet GetExpertiseCase(MedicalRequestProcesses.MedicalRequestItem item) => (Billing.Expertise.Schet.MedicalExpertiseSchet)EntityGraph.Reference(item, "MedicalExpertiseSchet");
    }
}
