/*
 * Reads the money amount of a contract-program policy link through the link's Amount call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyLinkAccessors
    {
        public static MoneyValue GetAmount(global::PolicyLinks.PolicyLinkContractProgram link) => link.Amount();
    }
}
