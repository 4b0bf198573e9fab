using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyLinkContractProgramQuery
    {
        /// <summary>The query that reads the IDES.POLICY_LINK_CONTRACT_PROGRAM of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.POLICY_LINK_CONTRACT_PROGRAM", identity);
    }
}
