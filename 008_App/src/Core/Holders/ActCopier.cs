using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ActCopier
    {
        /// <summary>Copies the collection's entities, each as the query that reads it, into the array from the index.</summary>
        public static void CopyTo(global::Acts.EntityCollection items, QueryResult[] target, int index)
        {
            foreach (EntityData item in items)
                target[index++] = new QueryResult(item.Definition, item.Partition).WhereKey(item.Key);
        }
    }
}
