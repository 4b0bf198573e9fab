using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ExpertiseItemCaseSetter
    {
        public static void SetCase(Billing.Expertise.Item.MedicalExpertiseItem item, __n40a6d077e24861686f6fc942.CaseRecord sluch) => EntityGraph.SetReference(item, "SchetSluch", (EntityData)sluch);
    }
}
