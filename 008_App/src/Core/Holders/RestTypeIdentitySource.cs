using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RestTypeIdentitySource
    {
        /// <summary>The query that reads the IDES.REST_TYPE of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.REST_TYPE", identity);
    }
}
