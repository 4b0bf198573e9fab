/*
 * Reads the soft personal sum flag of a policy-to-contract-program link by calling the link's own
 * SoftPersonalSum method.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SoftPersonalSumAccessor
    {
        public static global::Flags.BoolValue Get(global::PolicyLinks.PolicyLinkContractProgram entity) => entity.SoftPersonalSum();
    }
}
