/*
 * Returns the value computed by the EffectiveDate method of a PolicyLinkContractProgram entity.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EffectiveDateAccessor
    {
        public static global::Dates.DateValue Get(global::PolicyLinks.PolicyLinkContractProgram entity) => entity.EffectiveDate();
    }
}
