// Stand-in for the vendor framework's criteria (an obfuscated namespace): a filter made of
// conditions that must all hold for an entity, and the attribute paths a load must bring along.
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;

namespace __nb75dea943e97984e81c281da
{
    [Serializable]
    public partial class Criteria : AttributeKey
    {
        /// <summary>The conditions (attribute expressions or filter lexems) that must all hold.</summary>
        public List<GEst.Expression.Lexem> Conditions { get; } = new List<GEst.Expression.Lexem>();

        public Criteria() : base("", new string[0])
        {
        }

        public void Add(GEst.Expression.Lexem condition)
        {
            if (condition != null)
                Conditions.Add(condition);
        }

        /// <summary>The path through the attributes (a path that a load brings along).</summary>
        public static AttributeKey FromPath(params AttributeKey[] path)
        {
            return new AttributeKey(path);
        }

        public static AttributeKey FromAttribute(AttributeKey attribute)
        {
            return attribute;
        }

        /// <summary>Whether every condition holds for the entity; a lexem that is not an expression yet is read as a filter.</summary>
        public override object Evaluate(object target)
        {
            return Conditions.All(c => IsTrue(c, target));
        }

        public static bool IsTrue(GEst.Expression.Lexem condition, object target)
        {
            AttributeKey expression = condition as AttributeKey ?? GEst.Expression.BooleanExpression.Create(condition.Text);
            object value = expression.Evaluate(target);
            return value is bool b ? b : value != null && Convert.ToBoolean(value);
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            foreach (AttributeKey condition in Conditions.OfType<AttributeKey>())
                condition.CollectAttributes(collector);
        }

        public override string ToString() => string.Join(" and ", Conditions.Select(c => "(" + c.Text + ")"));
    }
}
