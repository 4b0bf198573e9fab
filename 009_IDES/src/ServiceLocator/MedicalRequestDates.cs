/*
 * Exposes the date fields of a MedicalRequests2.MedicalRequest: its creation date and the bounds
 * of its period.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalRequestDates
    {
        /// <summary>
        /// The creation date comes from DateCreate.
        /// </summary>
        public static DataValue GetCreateDate(MedicalRequests2.MedicalRequest request) => request.DateCreate;
        /// <summary>The start of the request's period (DateStart).</summary>
        public static DataValue GetPeriodStart(MedicalRequests2.MedicalRequest request) => request.DateStart;
        /// <summary>
        /// The period end comes from DateEnd; RequestPeriod returns these same start and end
        /// fields.
        /// </summary>
        public static DataValue GetPeriodEnd(MedicalRequests2.MedicalRequest request) => request.DateEnd;
    }
}
