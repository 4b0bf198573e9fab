using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AddressIdentityQueryBuilder
    {
        /// <summary>The query that reads the IDES.ADDRESS of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.ADDRESS", identity);
    }
}
