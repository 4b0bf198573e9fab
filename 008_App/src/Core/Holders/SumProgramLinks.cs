/*
 * Returns a personal sum program's policy-to-contract link by calling the program's
 * PolicyLinkContract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SumProgramLinks
    {
        public static global::PolicyLinks.PolicyLinkContractProgram GetPolicyLink(global::PersonalSums.PersonalSumProgram program) => program.PolicyLinkContract();
    }
}
