// Stand-in for the vendor framework's filter expressions (Filtering): a test of an entity's row
// written as an expression (a Lexem), the groups that combine such tests, and the operands they
// compare: column paths read along the row's references, entities, constants, and calculated
// fields asked with arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Columns;
using VCLib.Entities;

namespace Filtering
{
    /// <summary>A test of one entity's row.</summary>
    [Serializable]
    public abstract partial class FilterLexem : GEst.Expression.Lexem
    {
        protected FilterLexem(string text) : base(text)
        {
        }

        public abstract bool Accepts(EntityData row);
    }

    /// <summary>Tests that all (And) or any (Or) of its items accept the row; an empty group accepts every row.</summary>
    [Serializable]
    public partial class FilterGroup : FilterLexem
    {
        public Logic.LogicKind Kind { get; }
        public readonly List<FilterLexem> Items = new List<FilterLexem>();

        public FilterGroup(Logic.LogicKind kind) : base(kind.ToString())
        {
            Kind = kind;
        }

        public override bool Accepts(EntityData row)
        {
            if (Items.Count == 0)
                return true;
            return Kind == Logic.LogicKind.Or ? Items.Any(i => i.Accepts(row)) : Items.All(i => i.Accepts(row));
        }

        public override string ToString()
        {
            return "(" + string.Join(Kind == Logic.LogicKind.Or ? " OR " : " AND ", Items.Select(i => i.ToString())) + ")";
        }
    }

    /// <summary>Compares two operands of the row: Equal, NotEqual, Less, LessOrEqual, Greater or GreaterOrEqual.</summary>
    [Serializable]
    public partial class Comparison : FilterLexem
    {
        public object Left { get; }
        public object Right { get; }
        public string Operator { get; }

        public Comparison(object left, object right, string op) : base(op)
        {
            Left = left;
            Right = right;
            Operator = op;
        }

        public override bool Accepts(EntityData row)
        {
            object left = Operands.Normalize(Operands.Read(Left, row));
            object right = Operands.Normalize(Operands.Read(Right, row));
            switch (Operator)
            {
                case "Equal": return Equals(left, right);
                case "NotEqual": return !Equals(left, right);
            }
            if (left == null || right == null || !(left is IComparable comparable))
                return false;
            int order = comparable.CompareTo(right);
            switch (Operator)
            {
                case "Less": return order < 0;
                case "LessOrEqual": return order <= 0;
                case "Greater": return order > 0;
                case "GreaterOrEqual": return order >= 0;
                default: throw new NotSupportedException("Comparison " + Operator);
            }
        }

        public override string ToString() => Operands.Text(Left) + " " + Operator + " " + Operands.Text(Right);
    }

    /// <summary>An entity given as an operand: it compares as its key.</summary>
    [Serializable]
    public partial class EntityValue
    {
        public EntityData Entity { get; }
        public Definitions.EntityDefinition Definition { get; }

        public EntityValue(EntityData entity, Definitions.EntityDefinition definition)
        {
            Entity = entity;
            Definition = definition ?? entity?.Definition;
        }

        public override string ToString() => Entity == null ? "null" : Entity.ToString();
    }

    /// <summary>A constant value given where the expression takes a column.</summary>
    [Serializable]
    public partial class Constant : ColumnKey
    {
        public object Value { get; }

        public Constant(object value) : base(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture))
        {
            Value = value;
        }
    }

    /// <summary>A calculated field of the entity, asked with arguments (the entity's rule computes it).</summary>
    [Serializable]
    public partial class CalculatedKey : ColumnKey
    {
        public IList<object> Arguments { get; }

        public CalculatedKey(string name, IList<object> arguments) : base(name)
        {
            Arguments = arguments ?? new List<object>();
        }

        public override string ToString() => Name + "(" + string.Join(", ", Arguments) + ")";
    }

    /// <summary>Reads the operands of the expressions from a row.</summary>
    public static partial class Operands
    {
        private static readonly MethodInfo ComputeFieldValue = typeof(EntityData).GetMethod("ComputeFieldValue", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>The value of the operand for the row: a path or column read from it, an entity, or a constant.</summary>
        public static object Read(object operand, EntityData row)
        {
            switch (operand)
            {
                case Constant constant: return constant.Value;
                case EntityValue entity: return entity.Entity;
                case ColumnPath path: return Follow(row, path);
                case ColumnKey column: return Follow(row, new[] { column });
                default: return operand;
            }
        }

        /// <summary>
        /// The value at the end of the path of columns from the row: the entity that a reference
        /// points at, the entities of a collection, or the plain value; null when a step is empty.
        /// </summary>
        public static object Follow(EntityData row, IEnumerable<ColumnKey> path)
        {
            object current = row;
            foreach (ColumnKey step in path)
            {
                if (!(current is EntityData entity))
                    return null;
                current = Step(entity, step);
            }
            return current;
        }

        private static object Step(EntityData entity, ColumnKey step)
        {
            if (step is Constant constant)
                return constant.Value;
            if (step is CalculatedKey calculated)
            {
                var field = new Rules2.FieldDescriptor(calculated.Name);
                var args = new Visits.ContextArgs(entity);
                args.Arguments.AddRange(calculated.Arguments.Select(a => a is Constant c ? c.Value : a));
                ComputeFieldValue.Invoke(entity, new object[] { field, args });
                object value = field.Value ?? args.Value;
                if (value != null || entity.Definition.GetAttribute(step.Name) == null)
                    return value is DataValue computed ? Stored(computed) : value;
            }
            return Stored(entity.Record.GetValue(step.Name));
        }

        private static object Stored(DataValue cell)
        {
            if (cell is ReferenceValue reference)
                return reference.Entity;
            if (cell is Acts.EntityCollection collection)
                return collection.Items;
            return cell.Value;
        }

        /// <summary>The value as it is compared: an entity as its key, a number as a decimal.</summary>
        public static object Normalize(object value)
        {
            if (value is EntityData entity)
                value = entity.Key;
            if (value is DataValue cell)
                value = cell.Value;
            if (value is int || value is long || value is short || value is byte || value is double || value is float)
                return Convert.ToDecimal(value);
            return value;
        }

        /// <summary>The entities that a value read along a path holds: a collection's items, or the one entity.</summary>
        public static IEnumerable<EntityData> Entities(object value)
        {
            if (value is EntityData entity)
                return new[] { entity };
            if (value is IEnumerable items && !(value is string))
                return items.OfType<EntityData>();
            return Enumerable.Empty<EntityData>();
        }

        public static string Text(object operand)
        {
            switch (operand)
            {
                case ColumnPath path: return string.Join(".", path.Select(c => c.ToString()));
                case null: return "null";
                default: return operand.ToString();
            }
        }
    }
}
