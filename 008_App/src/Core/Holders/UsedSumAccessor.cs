/*
 * Returns the used-sum code value of a policy-to-contract-program link by calling the link's
 * UsedSum.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class UsedSumAccessor
    {
        public static global::ActCatalog.CodeValue Get(global::PolicyLinks.PolicyLinkContractProgram entity) => entity.UsedSum();
    }
}
