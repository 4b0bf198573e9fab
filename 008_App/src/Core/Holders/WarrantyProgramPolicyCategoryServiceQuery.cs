/*
 * Builds a query over the given definition and partition, narrowed to a single key by WhereKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class WarrantyProgramPolicyCategoryServiceQuery
    {
        public static QueryResult Build(EntityDefinition definition, Partition partition, object key) => new QueryResult(definition, partition).WhereKey(key);
    }
}
