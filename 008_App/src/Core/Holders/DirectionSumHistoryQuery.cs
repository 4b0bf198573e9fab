/*
 * Creates a QueryResult bound to the given definition and partition, then narrows it with WhereKey
 * to the given key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DirectionSumHistoryQuery
    {
        public static QueryResult Create(EntityDefinition definition, Partition partition, object key) => new QueryResult(definition, partition).WhereKey(key);
    }
}
