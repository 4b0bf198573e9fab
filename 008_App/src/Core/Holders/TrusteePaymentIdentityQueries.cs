using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TrusteePaymentIdentityQueries
    {
        /// <summary>The query that reads the IDES.TRUSTEE_PAYMENT of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Load(object identity) => StoreLookup.ByIdentity("IDES.TRUSTEE_PAYMENT", identity);
    }
}
