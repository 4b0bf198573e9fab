using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ExpertiseItemSchets
    {
        public static EntityData GetSchet(Billing.Expertise.Item.MedicalExpertiseItem item) => EntityGraph.Reference(item, "MedicalExpertiseSchet");
    }
}
