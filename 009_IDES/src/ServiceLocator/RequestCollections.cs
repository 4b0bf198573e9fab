using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RequestCollections
    {
        /// <summary>The main acts of the request.</summary>
        public static LinkedCollection GetMainActs(MedicalRequests2.MedicalRequest request) => new LinkedCollection(request, "MainMedicalActs");
        /// <summary>The acts (per schet) of the request.</summary>
        public static LinkedCollection GetMedicalActs(MedicalRequests2.MedicalRequest request) => new LinkedCollection(request, "MedicalActs");
        /// <summary>The cases (items) of the request.</summary>
        public static LinkedCollection GetCases(MedicalRequests2.MedicalRequest request) => new LinkedCollection(request, "MedicalRequestItems");
    }
}
