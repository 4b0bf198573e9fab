/*
 * Gives the start and end fields of a medical request's period.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RequestPeriod
    {
        /// <summary>The start of the request's period (DateStart).</summary>
        public static DataValue GetStart(MedicalRequests2.MedicalRequest request) => request.DateStart;
        /// <summary>
        /// The end comes from DateEnd; both fields are the ones MedicalRequestDates returns as the
        /// period bounds.
        /// </summary>
        public static DataValue GetEnd(MedicalRequests2.MedicalRequest request) => request.DateEnd;
    }
}
