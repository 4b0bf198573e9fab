/*
 * Returns the EntityList that the expertise item's MedicalExpertiseErrors method provides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ItemErrorsAccessor
    {
        public static global::Acts.EntityList GetErrors(global::Billing.Expertise.Item.MedicalExpertiseItem item) => item.MedicalExpertiseErrors();
    }
}
