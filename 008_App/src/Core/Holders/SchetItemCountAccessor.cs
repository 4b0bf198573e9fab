/*
 * Reads the item count of a medical expertise schet through its ItemCount method and returns it as
 * an IdValue rather than a plain number.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SchetItemCountAccessor
    {
        public static global::Identifiers.IdValue GetItemCount(global::Billing.Expertise.Schet.MedicalExpertiseSchet entity) => entity.ItemCount();
    }
}
