using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyLinkCodes
    {
        /// <summary>The link's code, its UsedSum kind.</summary>
        public static CodeValue GetCode(global::PolicyLinks.PolicyLinkContractProgram link) => link.UsedSum();
    }
}
