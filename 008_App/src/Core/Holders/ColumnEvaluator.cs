using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ColumnEvaluator
    {
        /// <summary>The value object of the column for the entity (or the first entity of the query) given as context; null without one.</summary>
        public static object Evaluate(global::Columns.ColumnKey column, object context, object arguments)
        {
            EntityData entity = context as EntityData ?? (context is QueryResult query ? (EntityData)query : null);
            return entity == null ? null : entity.Record.GetValue(column.Name);
        }
    }
}
