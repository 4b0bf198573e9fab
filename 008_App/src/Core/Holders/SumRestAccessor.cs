/*
 * Gives the sum rest of a policy-to-contract-program link in two ways: Get calls the link's own
 * SumRest method, and FromLink goes through LinkRests.GetRest.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SumRestAccessor
    {
        public static global::SumRestModels.SumRest Get(global::PolicyLinks.PolicyLinkContractProgram entity) => entity.SumRest();
    }
}

namespace Core.Holders
{
    public static partial class SumRestAccessor
    {
        public static SumRestModels.SumRest FromLink(global::PolicyLinks.PolicyLinkContractProgram link) => LinkRests.GetRest(link);
    }
}
