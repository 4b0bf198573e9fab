using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ProgramInfoIdentityQueries
    {
        /// <summary>The query that reads the IDES.PROGRAM_INFO of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Load(object identity) => StoreLookup.ByIdentity("IDES.PROGRAM_INFO", identity);
    }
}
