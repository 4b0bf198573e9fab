using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ExpertiseItemCases
    {
        /// <summary>The case the expertise item is about.</summary>
        public static EntityData GetCase(Billing.Expertise.Item.MedicalExpertiseItem item) => EntityGraph.Reference(item, "SchetSluch");
    }
}
