using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class anr
    {
        /// <summary>The query that reads the row of the definition with the key.</summary>
        public static QueryResult c6d04d55cd7c403a86cc8a524ac4b5c8(EntityDefinition definition, Partition partition, object key) => new QueryResult(definition, partition).WhereKey(key);
    }
}
