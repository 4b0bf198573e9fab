using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class PackageLinks
    {
        /// <summary>The medical requests of the expertise.</summary>
        public static LinkedCollection GetMedicalRequests(MedicalRequestProcesses.RequestPackage package) => new LinkedCollection(package, "MedicalRequests");
        /// <summary>The expertise's schets (IDES.MEDICAL_EXPERTISE_SCHET).</summary>
        public static LinkedCollection GetExpertiseCases(MedicalRequestProcesses.RequestPackage package) => new LinkedCollection(package, "MedicalExpertiseSchets");
    }
}
