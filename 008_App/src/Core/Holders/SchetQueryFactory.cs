using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SchetQueryFactory
    {
        /// <summary>The query that reads the row of the definition with the key.</summary>
        public static QueryResult Create(EntityDefinition definition, Partition partition, object key) => new QueryResult(definition, partition).WhereKey(key);
    }
}
