/*
 * Stores a sum rest on a policy-to-contract-program link through the link's SumRest method.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SumRestSetter
    {
        public static void Set(global::PolicyLinks.PolicyLinkContractProgram entity, global::SumRestModels.SumRest value) => entity.SumRest(value);
    }
}
