using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyLinkDates
    {
        /// <summary>The date the link takes effect.</summary>
        public static DateValue GetDateBegin(global::PolicyLinks.PolicyLinkContractProgram link) => link.EffectiveDate();
    }
}
