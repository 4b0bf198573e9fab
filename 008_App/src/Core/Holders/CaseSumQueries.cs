using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CaseSumQueries
    {
        /// <summary>The query that reads the row of the definition with the key.</summary>
        public static QueryResult Select(EntityDefinition definition, Partition partition, object key) => new QueryResult(definition, partition).WhereKey(key);

        /// <summary>The query that reads the IDES.SCHET_SLUCH_SUM of the identity (Context.GetIdentity) again.</summary>
        public static QueryResult Select(object identity) => StoreLookup.ByIdentity("IDES.SCHET_SLUCH_SUM", identity);
    }
}
