using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class OldLpuCodeNoSerialiseFields
    {
        /// <summary>The query that reads the IDES.OLD_LPU_CODE of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Get(object identity) => StoreLookup.ByIdentity("IDES.OLD_LPU_CODE", identity);
    }
}
