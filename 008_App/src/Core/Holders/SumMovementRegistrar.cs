using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SumMovementRegistrar
    {
        /// <summary>The query that reads the IDES.SUM_MOVEMENT of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Register(object identity) => StoreLookup.ByIdentity("IDES.SUM_MOVEMENT", identity);
    }
}
