// Stand-in for the vendor framework's query expressions (GEst.Expression, members that the reserve
// service calls): values, references and functions as expressions (a function reads the attribute
// of its name on the entity it is evaluated for), bitwise expressions, and the evaluation of an
// expression for an entity.
using System;
using System.Collections.Generic;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace GEst.Expression
{
    public static partial class Expr
    {
        public static AttributeKey Value(object value) => new VCLib.Expressions.ConstantExpression(value);

        /// <summary>The entity as a value (compared by its key).</summary>
        public static AttributeKey Reference(EntityData entity, object partition) => new VCLib.Expressions.ConstantExpression(entity);

        /// <summary>The empty value.</summary>
        public static AttributeKey Null(object type) => new VCLib.Expressions.ConstantExpression(null);

        /// <summary>The entities of the data name (those the criteria accept, any where none).</summary>
        public static AttributeKey Subquery(string dataName, __nb75dea943e97984e81c281da.Criteria criteria, object attributes)
        {
            return new FunctionExpr("(select " + dataName + ")", target => new __naebf51706cd1bceaacb53499.DataQuery(dataName, criteria).Execute());
        }

        public static AttributeKey[] Arguments(AttributeKey[] arguments) => arguments;

        /// <summary>The function of the name on the entity a path reaches: the value of the entity's attribute of that name.</summary>
        public static AttributeKey Function(string name, AttributeKey[] arguments)
        {
            return new FunctionExpr(name, target => EntityData.ReadPath(target as EntityData, new AttributeKey(name)));
        }
    }

    /// <summary>An expression computed from the entity it is evaluated for.</summary>
    [Serializable]
    public partial class FunctionExpr : AttributeKey
    {
        private readonly Func<object, object> compute;

        public FunctionExpr(string text, Func<object, object> compute) : base(text, new string[0])
        {
            this.compute = compute;
        }

        public override object Evaluate(object target) => compute(target);

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
        }
    }

    /// <summary>Two expressions joined by an operator (the bitwise "&amp;" and "|").</summary>
    [Serializable]
    public partial class BinaryExpr : AttributeKey
    {
        public string Operator { get; set; }
        public AttributeKey Left { get; set; }
        public AttributeKey Right { get; set; }

        public BinaryExpr() : base("", new string[0])
        {
        }

        public override object Evaluate(object target)
        {
            object left = Left?.Evaluate(target);
            object right = Right?.Evaluate(target);
            if (left is DataValue l)
                left = l.Value;
            if (left == null || right == null)
                return null;
            long a = Convert.ToInt64(left), b = Convert.ToInt64(right);
            switch (Operator)
            {
                case "&": return a & b;
                case "|": return a | b;
                default: throw new NotSupportedException("Operator " + Operator);
            }
        }

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            Left?.CollectAttributes(collector);
            Right?.CollectAttributes(collector);
        }
    }

    public static partial class ExpressionEvaluator
    {
        /// <summary>The value of the expression for the entity.</summary>
        public static object Evaluate(AttributeKey expression, object target, object parameters) => expression?.Evaluate(target);
    }
}
