// Stand-in for the vendor framework's query conditions: a test of a row of the store (a column,
// or a path of reference columns, compared with a value, a set of values or the values that a
// request selects), and a group of conditions that all must hold.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Conditions
{
    public abstract partial class Condition
    {
        public abstract bool Accepts(Record row);

        /// <summary>The value at the end of the path of columns, read from the row along its references.</summary>
        public static object ReadPath(Record row, IList<Columns.ColumnKey> path)
        {
            Record current = row;
            for (int i = 0; i < path.Count - 1; i++)
            {
                EntityData next = ((ReferenceValue)current.GetValue(path[i].Name)).Entity;
                if (next == null)
                    return null;
                current = next.Record;
            }
            return current.Get(path[path.Count - 1].Name);
        }

        internal static object Normalize(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            if (value is EntityData entity)
                value = entity.Key;
            return value is int || value is short || value is long || value is decimal ? Convert.ToDecimal(value) : value;
        }
    }

    /// <summary>A column (or path) compared with one value, or with a set of values.</summary>
    public partial class ValueCondition : Condition
    {
        public IList<Columns.ColumnKey> Path { get; }
        public object Value { get; }
        public Comparisons.CompareMode Mode { get; }

        public ValueCondition(IList<Columns.ColumnKey> path, object value, Comparisons.CompareMode mode)
        {
            Path = path;
            Value = value;
            Mode = mode;
        }

        /// <summary>The values a set condition compares with: the items of a collection, or the first column of each row a request selects.</summary>
        protected virtual IEnumerable<object> Values()
        {
            if (Value is Requests.RequestObject request)
                return request.Execute().Select(r => r[0]);
            if (Value is IEnumerable items && !(Value is string))
                return items.Cast<object>();
            return new[] { Value };
        }

        public override bool Accepts(Record row)
        {
            object value = Normalize(ReadPath(row, Path));
            bool found = Values().Any(v => Equals(Normalize(v), value));
            switch (Mode)
            {
                case Comparisons.CompareMode.NotEqual:
                case Comparisons.CompareMode.NotIn:
                    return !found;
                default:
                    return found;
            }
        }
    }

    public partial class ConditionGroup : Condition
    {
        public readonly List<Condition> Items = new List<Condition>();

        public override bool Accepts(Record row) => Items.All(c => c.Accepts(row));
    }
}
