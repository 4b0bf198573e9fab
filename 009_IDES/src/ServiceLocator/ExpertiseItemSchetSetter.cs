using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ExpertiseItemSchetSetter
    {
        public static void SetSchet(Billing.Expertise.Item.MedicalExpertiseItem item, c2005401225f496c970efcf077a7ef76.ExpertiseCase schet) => EntityGraph.SetReference(item, "MedicalExpertiseSchet", (EntityData)schet);
    }
}
