using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ScheduledPaymentIdentityQueries
    {
        /// <summary>The query that reads the IDES.SCHEDULED_PAYMENT of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Load(object identity) => StoreLookup.ByIdentity("IDES.SCHEDULED_PAYMENT", identity);
    }
}
