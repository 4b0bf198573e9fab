using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ExpertiseCaseLinks
    {
        /// <summary>The schet of the expertise schet.</summary>
        public static Billing2.Invoice GetSchet(Billing.Expertise.Schet.MedicalExpertiseSchet expertiseCase) => (Billing2.Invoice)EntityGraph.Reference(expertiseCase, "Schet");
    }
}
