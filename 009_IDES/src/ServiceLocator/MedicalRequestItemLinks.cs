using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalRequestItemLinks
    {
        /// <summary>The request's items (the expertise schets it takes).</summary>
        public static LinkedCollection GetItems(MedicalRequests2.MedicalRequest request) => new LinkedCollection<MedicalRequestProcesses.MedicalRequestItem>(request, "MedicalRequestSchets");
    }
}
