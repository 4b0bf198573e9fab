using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

// Stand-in for the vendor framework's query filters (namespace Filters): conditions on the
// attributes of an entity (a field, or a path of reference fields, compared with a value), groups
// of them joined with And or Or, and the fields a query brings along with its entities.
namespace Filters
{
    public enum GroupOperator
    {
        And,
        Or
    }

    /// <summary>A field of an entity, or a path of fields through its references.</summary>
    [Serializable]
    public partial class Condition
    {
        public string[] Path { get; }

        public Condition(params string[] path)
        {
            Path = path;
        }

        public static implicit operator Condition(Columns.ColumnKey column)
        {
            return column == null ? null : new Condition(column.Name);
        }

        /// <summary>The value at the end of the path for the entity (the referenced entity for a reference), or null where a reference on the way is empty.</summary>
        public object Read(EntityData entity)
        {
            object value = entity;
            foreach (string name in Path)
            {
                EntityData current = value as EntityData;
                if (current == null)
                    return null;
                DataValue cell = current.Record.GetValue(name);
                value = cell is ReferenceValue reference ? reference.Entity : cell.Value;
            }
            return value;
        }

        public override string ToString() => string.Join(".", Path);
    }

    /// <summary>A path through the fields one after the other, and the fields that hold together (And).</summary>
    [Serializable]
    public partial class Operators : Condition
    {
        public Operators(Condition[] path) : base(path.SelectMany(c => c.Path).ToArray())
        {
        }

        public Condition[] Parts { get; private set; }

        /// <summary>The fields and options that go together as one entry.</summary>
        public static Condition And(Condition[] parts)
        {
            return new Operators(parts) { Parts = parts };
        }
    }

    /// <summary>A value that a field is compared with.</summary>
    [Serializable]
    public partial class Value
    {
        public object Item { get; }

        public Value(object item)
        {
            Item = item;
        }
    }

    /// <summary>A field compared with a value: equal, or (negated) not equal; as an expression, whether it holds for an entity.</summary>
    [Serializable]
    public partial class Criterion : __n311cf7ddb24ca552cab15fc6.AttributeKey
    {
        public Condition Field { get; }
        public Value Value { get; }
        public bool Negated { get; }

        protected Criterion(string text) : base(text, new string[0])
        {
        }

        public Criterion(Condition field, Value value) : this(field, value, false)
        {
        }

        public Criterion(Condition field, Value value, bool negated)
            : base("(" + field + (negated ? " <> " : " = ") + value?.Item + ")", new string[0])
        {
            Field = field;
            Value = value;
            Negated = negated;
        }

        public virtual bool Matches(EntityData entity)
        {
            bool equal = AreEqual(Field.Read(entity), Value?.Item);
            return Negated ? !equal : equal;
        }

        public override object Evaluate(object target) => target is EntityData entity && Matches(entity);

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }

        /// <summary>
        /// Compares a stored value with a given one: value objects by their value, entities by their
        /// key, numbers as numbers, and a number key with a Guid as the Guid whose first eight bytes
        /// hold the number (the Guid under which the program gives such keys out).
        /// </summary>
        public static bool AreEqual(object stored, object given)
        {
            stored = Normalize(stored);
            given = Normalize(given);
            if (stored is Guid && given is decimal number)
                given = ToGuid(number);
            else if (given is Guid && stored is decimal key)
                stored = ToGuid(key);
            return Equals(stored, given);
        }

        private static object Normalize(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            if (value is EntityData entity)
                value = entity.Key;
            if (value is int || value is short || value is long || value is decimal)
                return Convert.ToDecimal(value);
            if (value is string text && Guid.TryParse(text, out Guid guid))
                return guid;
            return value;
        }

        private static Guid ToGuid(decimal number)
        {
            byte[] bytes = new byte[16];
            BitConverter.GetBytes(Convert.ToInt64(number)).CopyTo(bytes, 0);
            return new Guid(bytes);
        }
    }

    /// <summary>Conditions that all hold (And) or of which one holds (Or).</summary>
    [Serializable]
    public partial class ExpireRequest : Criterion
    {
        public GroupOperator Operator { get; }
        public List<GEst.Expression.Lexem> Items { get; } = new List<GEst.Expression.Lexem>();

        public ExpireRequest() : this(GroupOperator.And)
        {
        }

        public ExpireRequest(GroupOperator groupOperator) : base(groupOperator.ToString())
        {
            Operator = groupOperator;
        }

        public void Add(Criterion criterion)
        {
            Items.Add(criterion);
        }

        public void Add(GEst.Expression.Lexem condition)
        {
            if (condition != null)
                Items.Add(condition);
        }

        public override bool Matches(EntityData entity)
        {
            return Operator == GroupOperator.Or
                ? Items.Any(c => __nb75dea943e97984e81c281da.Criteria.IsTrue(c, entity))
                : Items.All(c => __nb75dea943e97984e81c281da.Criteria.IsTrue(c, entity));
        }

        public override string ToString() => string.Join(Operator == GroupOperator.Or ? " or " : " and ", Items.Select(i => i.Text));
    }

    /// <summary>The fields that a query brings along with its entities (the stand-in's store reads whole rows and follows references when read).</summary>
    [Serializable]
    public partial class QueryFilter : List<Condition>
    {
        public QueryFilter()
        {
        }

        public QueryFilter(params Condition[] fields) : base(fields)
        {
        }
    }
}

namespace Filters
{
    public static partial class Conditions
    {
        /// <summary>Adds the entry to the filter.</summary>
        public static void Add(QueryFilter filter, Condition entry)
        {
            filter.Add(entry);
        }
    }
}

// Stand-in for the vendor framework's query filters (members that the 009_IDES reserve handler
// uses): a field equal to an entity reference (an empty reference: the field is empty) and a
// field compared with a value.
namespace Filters
{
    /// <summary>A value that a field is compared with.</summary>
    [Serializable]
    public partial class FilterValue
    {
        public object Item { get; }

        public FilterValue(object item)
        {
            Item = item;
        }
    }

    /// <summary>A field equal to the entity that a reference names (none for an empty reference).</summary>
    [Serializable]
    public partial class FieldFilter : Criterion
    {
        public VCLib.Expressions.EntityReference Reference { get; }

        public FieldFilter(Condition field, VCLib.Expressions.EntityReference reference) : base(field, null)
        {
            Reference = reference;
        }

        public override bool Matches(EntityData entity) =>
            VCLib.Expressions.Comparison.Holds(Field.Read(entity), Reference.Evaluate(entity), VCLib.Expressions.CompareKind.Equal);
    }

    /// <summary>A field compared with a value.</summary>
    [Serializable]
    public partial class CompareFilter : Criterion
    {
        public FilterValue Compared { get; }
        public VCLib.Common.FilterOperator Operator { get; }

        public CompareFilter(Condition field, FilterValue value, VCLib.Common.FilterOperator op) : base(field, null)
        {
            Compared = value;
            Operator = op;
        }

        public override bool Matches(EntityData entity) =>
            VCLib.Expressions.Comparison.Holds(Field.Read(entity), Compared.Item, VCLib.Common.FilterOperators.ToCompareKind(Operator));
    }
}
