// Stand-in for the vendor framework's query conditions (VCLib.Expressions) that the 009_IDES
// handlers of group u build: an attribute path compared with a constant, a set of constants or
// an entity reference, evaluated against an entity of the store like any attribute expression.
using System;
using System.Collections;
using System.Linq;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Expressions
{
    /// <summary>A constant (a value, or a set of values for In).</summary>
    [Serializable]
    public partial class ConstantExpression : AttributeKey
    {
        public object Value { get; }

        public ConstantExpression(object value) : base(Convert.ToString(value), new string[0])
        {
            Value = value;
        }

        public override object Evaluate(object target) => Value;

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }
    }

    /// <summary>The entity of the data name with the key; with no key, no entity (an empty reference).</summary>
    [Serializable]
    public partial class EntityReference : AttributeKey
    {
        public string EntityName { get; }
        public object EntityKey { get; }

        public EntityReference(string entityName, object key, object partition) : base(entityName, new string[0])
        {
            EntityName = entityName;
            EntityKey = key;
        }

        public override object Evaluate(object target)
        {
            if (EntityKey == null)
                return null;
            return DataStore.Current.Find(Definitions.EntityDefinition.Get(EntityName), EntityKey);
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }
    }

    /// <summary>An attribute (or expression) compared with another expression.</summary>
    [Serializable]
    public partial class CompareCriteria : AttributeKey
    {
        public AttributeKey Left { get; }
        public AttributeKey Right { get; }
        public CompareKind Kind { get; }

        public CompareCriteria(AttributeKey left, AttributeKey right, CompareKind kind)
            : base("(" + left.Text + " " + kind + " " + right.Text + ")", new string[0])
        {
            Left = left;
            Right = right;
            Kind = kind;
        }

        public override object Evaluate(object target) => Comparison.Holds(Left.Evaluate(target), Right.Evaluate(target), Kind);

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            Left.CollectAttributes(collector);
            Right.CollectAttributes(collector);
        }
    }

    /// <summary>How a condition compares an attribute with its value.</summary>
    public enum CompareKind
    {
        Equal,
        NotEqual,
        Less,
        LessOrEqual,
        Greater,
        GreaterOrEqual,
        In,
        NotIn,
        /// <summary>The text matches the pattern (% any text, _ one character), ignoring case.</summary>
        Like,
    }

    /// <summary>How the conditions of a criteria combine: all (And), any (Or), or as one bracketed group (all).</summary>
    public enum ProcessScope
    {
        And,
        Or,
        Group,
    }

    [Serializable]
    public partial class EqualCriteria : CompareCriteria
    {
        public EqualCriteria(AttributeKey left, AttributeKey right) : base(left, right, CompareKind.Equal)
        {
        }
    }

    /// <summary>How two values compare: entities by key, numbers and flags as decimals (a flag as 1 or 0), null equal only to null.</summary>
    public static partial class Comparison
    {
        public static object Plain(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            if (value is EntityData entity)
                value = entity.Key;
            if (value is int || value is long || value is short || value is byte || value is double || value is float)
                value = Convert.ToDecimal(value);
            if (value is bool flag)
                value = flag ? 1m : 0m;
            return value;
        }

        public static bool Holds(object left, object right, CompareKind kind)
        {
            object a = Plain(left);
            if (kind == CompareKind.In || kind == CompareKind.NotIn)
            {
                IEnumerable set = right is IEnumerable items && !(right is string) ? items : new[] { right };
                bool found = set.Cast<object>().Any(v => Equals(Plain(v), a) || Equals(Plain(v), IdAsGuid(a)));
                return kind == CompareKind.In ? found : !found;
            }
            object b = Plain(right);
            if (a is Guid && !(b is Guid) && b != null)
                b = Identifiers.IdValue.ToGuid(b);
            if (b is Guid && !(a is Guid) && a != null)
                a = Identifiers.IdValue.ToGuid(a);
            switch (kind)
            {
                case CompareKind.Equal: return Equals(a, b);
                case CompareKind.NotEqual: return !Equals(a, b);
                case CompareKind.Like: return a != null && b != null && System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(a), "^" + System.Text.RegularExpressions.Regex.Escape(Convert.ToString(b)).Replace("%", ".*").Replace("_", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            }
            if (a == null || b == null)
                return false;
            int order = ((IComparable)a).CompareTo(b);
            switch (kind)
            {
                case CompareKind.Less: return order < 0;
                case CompareKind.LessOrEqual: return order <= 0;
                case CompareKind.Greater: return order > 0;
                default: return order >= 0;
            }
        }

        private static object IdAsGuid(object value) => value == null || value is Guid ? value : (object)Identifiers.IdValue.ToGuid(value);
    }
}
