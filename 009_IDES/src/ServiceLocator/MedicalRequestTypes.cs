using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalRequestTypes
    {
        /// <summary>The request's type: the entity type it is (RequestType).</summary>
        public static DataValue GetTypeField(MedicalRequests2.MedicalRequest request) => request.Record.GetValue("RequestType");
    }
}
