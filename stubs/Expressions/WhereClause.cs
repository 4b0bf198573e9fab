// Stand-in for the vendor's query conditions (GEst.Expression.WhereClause): that two expressions give the
// same value, or compare as the comparison says; each is evaluated against a row of the store.
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    public static partial class WhereClause
    {
        public static AttributeKey Equal(AttributeKey left, AttributeKey right) => new VCLib.Expressions.CompareCriteria(left, right, VCLib.Expressions.CompareKind.Equal);

        public static AttributeKey Compare(AttributeKey left, AttributeKey right, VCLib.Expressions.CompareKind kind) => new VCLib.Expressions.CompareCriteria(left, right, kind);
    }

    public static partial class Expression
    {
        /// <summary>A constant value.</summary>
        public static AttributeKey Constant(object value) => new VCLib.Expressions.ConstantExpression(value);

        public static AttributeKey Constant(object value, object type) => new VCLib.Expressions.ConstantExpression(value);
    }
}
