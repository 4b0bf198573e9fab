using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ans
    {
        /// <summary>The query that reads the IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult c6d04d55cd7c403a86cc8a524ac4b5c8(object identity) => StoreLookup.ByIdentity("IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY", identity);
    }
}
