using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseExpertiseFlags
    {
        /// <summary>Whether the case goes to the economic review (IsMEE).</summary>
        public static DataValue GetMee(Billing.MedicalRequestItem actCase) => actCase.IsMee;
        /// <summary>Whether the case goes to the quality review (IsEKMP).</summary>
        public static DataValue GetEkmp(Billing.MedicalRequestItem actCase) => actCase.IsEkmp;
    }
}
