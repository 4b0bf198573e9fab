/*
 * Reads the identifier field of a medical expertise schet through its MedicalExpertiseSchetID
 * accessor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ExpertiseCaseIds
    {
        /// <summary>
        /// Returns the field itself rather than its value, so callers can test IsNull.
        /// </summary>
        public static DataValue GetIdField(Billing.Expertise.Schet.MedicalExpertiseSchet expertiseCase) => expertiseCase.MedicalExpertiseSchetID();
    }
}
