using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

// Stand-in for the vendor framework's query conditions: a test of a row of the store (a column,
// or a path of reference columns, compared with a value, a set of values or the values that a
// request selects), and a group of conditions that all must hold.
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

// Stand-in for the vendor's filter conditions (GEst.Expression) as the App forms of 006_App build
// them: a path of attributes made of attribute keys (and back), a constant, and the comparison of an attribute
// with a value (equal, or by an operator).
namespace GEst.Expression
{
    public partial class Path
    {
        /// <summary>The path through the attributes (or paths) one after the other.</summary>
        public Path(params AttributeKey[] keys) : this(new AttributeKey(keys).Names)
        {
        }

        /// <summary>The path as an attribute expression (read through the references one after the other; a path of an outer query's row reads that row).</summary>
        public static implicit operator AttributeKey(Path path)
        {
            return path == null ? null : path.OuterLevel > 0 ? new OuterPath(path) : new AttributeKey(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(path.Names, name => new AttributeKey(name))));
        }
    }

    /// <summary>A constant value of a condition.</summary>
    [Serializable]
    public partial class ConstantValue : VCLib.Expressions.ConstantExpression
    {
        public ConstantValue(object value) : base(value)
        {
        }
    }

    /// <summary>The condition that the attribute (a path) has the value.</summary>
    [Serializable]
    public partial class EqualCondition : VCLib.Expressions.CompareCriteria
    {
        public EqualCondition(AttributeKey attribute, AttributeKey value) : base(attribute, value, VCLib.Expressions.CompareKind.Equal)
        {
        }
    }

    /// <summary>The condition that the attribute (a path) compares with the value as the operator says.</summary>
    [Serializable]
    public partial class CompareCondition : VCLib.Expressions.CompareCriteria
    {
        public CompareCondition(AttributeKey attribute, AttributeKey value, CompareOperator compare)
            : base(attribute, value, compare)
        {
        }
    }
}

// Stand-in for the vendor's filter conditions (GEst.Expression) as the policy forms build them: an
// attribute (a path) compared with an operand (a value), and the value operand itself.
namespace GEst.Expression
{
    /// <summary>The condition that the attribute (a path) compares with the operand as the operation says (equal where none is named).</summary>
    [Serializable]
    public partial class Condition : VCLib.Expressions.CompareCriteria
    {
        public Condition(AttributeKey attribute, AttributeKey operand)
            : this(attribute, operand, CompareOperation.Equal)
        {
        }

        public Condition(AttributeKey attribute, AttributeKey operand, CompareOperation operation)
            : base(attribute, operand, operation)
        {
        }
    }

    /// <summary>A value operand of a condition.</summary>
    [Serializable]
    public partial class ValueOperator : VCLib.Expressions.ConstantExpression
    {
        public ValueOperator(object value) : base(value)
        {
        }
    }

    /// <summary>The empty value of a condition (of the attribute's type).</summary>
    [Serializable]
    public partial class NullValue : VCLib.Expressions.ConstantExpression
    {
        public NullValue(object type) : base(null)
        {
        }

        public static AttributeKey operator ==(AttributeKey attribute, NullValue value) => new Condition(attribute, value);

        public static AttributeKey operator !=(AttributeKey attribute, NullValue value) => new Condition(attribute, value, CompareOperation.NotEqual);
    }

    /// <summary>An entity (or other object) as the value of a condition.</summary>
    [Serializable]
    public partial class ObjectValue : VCLib.Expressions.ConstantExpression
    {
        public ObjectValue(object value, object partition) : base(value)
        {
        }

        public static AttributeKey operator ==(AttributeKey attribute, ObjectValue value) => new Condition(attribute, value);

        public static AttributeKey operator !=(AttributeKey attribute, ObjectValue value) => new Condition(attribute, value, CompareOperation.NotEqual);
    }

    public partial class ConstantValue
    {
        /// <summary>The condition that the attribute has the value.</summary>
        public static AttributeKey operator ==(AttributeKey attribute, ConstantValue value) => new Condition(attribute, value);

        public static AttributeKey operator !=(AttributeKey attribute, ConstantValue value) => new Condition(attribute, value, CompareOperation.NotEqual);
    }
}
