/*
 * Gives the identifier field of a MedicalRequests2.MedicalRequest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalRequestIds
    {
        /// <summary>
        /// Returns the MedicalRequestId field itself, not its value.
        /// </summary>
        public static DataValue GetIdField(MedicalRequests2.MedicalRequest request) => request.MedicalRequestId;
    }
}
