using System;
using System.Linq;

namespace IDES.Entities.Expressions
{
    /// <summary>
    /// An expression over the attributes of an entity: a constant, a path of columns, or a comparison,
    /// evaluated against an entity of the store like any attribute expression.
    /// </summary>
    [Serializable]
    public partial class Expression : AttributeKey
    {
        private readonly AttributeKey inner;

        public Expression(AttributeKey inner) : base(inner.Text, inner.Names)
        {
            this.inner = inner;
        }

        public override object Evaluate(object target) => inner.Evaluate(target);

        public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector) => inner.CollectAttributes(collector);

        public static Expression Value(object value) => new Expression(new VCLib.Expressions.ConstantExpression(value));

        /// <summary>The path through the columns one after the other.</summary>
        public static Expression ColumnPath(Columns.ColumnKey[] path) => new Expression(new AttributeKey(path.Select(c => new AttributeKey(c.Name)).ToArray()));

        /// <summary>The path of the property (a column, or a column key).</summary>
        public static Expression PropertyPath(Columns.ColumnKey property) => new Expression(new AttributeKey(property.Name));

        public static Expression EqualTo(Expression left, Expression right) => new Expression(new VCLib.Expressions.EqualCriteria(left, right));

        /// <summary>The values differ (where nullDiffers, an empty value differs from any value).</summary>
        public static Expression NotEqualTo(Expression left, Expression right, bool nullDiffers) =>
            new Expression(new VCLib.Expressions.CompareCriteria(left, right, VCLib.Expressions.CompareKind.NotEqual));

        public static explicit operator Expression(string value) => Value(value);

        public static Expression operator ==(Columns.ColumnKey column, Expression value) => EqualTo(PropertyPath(column), value);

        public static Expression operator !=(Columns.ColumnKey column, Expression value) => NotEqualTo(PropertyPath(column), value, true);

        public override bool Equals(object obj) => ReferenceEquals(this, obj);

        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
    }
}
