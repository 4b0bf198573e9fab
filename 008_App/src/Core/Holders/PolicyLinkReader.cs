/*
 * Returns the SumRest of a contract-program policy link, which is the value its SumRest call gives
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyLinkReader
    {
        public static SumRestModels.SumRest GetLimit(global::PolicyLinks.PolicyLinkContractProgram link) => link.SumRest();
    }
}
