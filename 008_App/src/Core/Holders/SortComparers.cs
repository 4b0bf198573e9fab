/*
 * Orders entities, or query results cast to an entity, by a column path. Each deeper level follows
 * reference cells to the next entity, and the first level that differs decides the order.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SortComparers
    {
        /// <summary>
        /// Compares entities (or queries of single entities) level by level: level i compares the
        /// values reached along the first i+1 columns of the path.
        /// </summary>
        public static IComparer<object> Create(global::Columns.ColumnKey[] order, bool ascending)
        {
            return Comparer<object>.Create((a, b) =>
            {
                for (int level = 0; level < order.Length; level++)
                {
                    // Comparer.Default puts null before any value and treats two nulls as equal,
                    // so values that cannot be reached along the path sort first when ascending.
                    int result = System.Collections.Comparer.Default.Compare(ValueAt(a, order, level), ValueAt(b, order, level));
                    if (result != 0)
                        return ascending ? result : -result;
                }
                return 0;
            });
        }

        private static object ValueAt(object item, global::Columns.ColumnKey[] order, int level)
        {
            // Any item that is neither an entity nor a query result gives a null entity, so every
            // level compares as null for it.
            EntityData entity = item as EntityData ?? (item is QueryResult query ? (EntityData)query : null);
            object value = null;
            for (int i = 0; i <= level && entity != null; i++)
            {
                DataValue cell = entity.Record.GetValue(order[i].Name);
                value = cell.Value;
                // A cell that is not a reference ends the walk. For path [A, B] at level 1, if A
                // holds plain data, A's value is returned again.
                entity = cell is ReferenceValue reference ? reference.Entity : null;
            }
            return value;
        }
    }
}
