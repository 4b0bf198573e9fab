// DataLayer proxy ExpressionComparisons
using System.Linq;

namespace DataLayer
{
    public static partial class ExpressionComparisons
    {
        /// <summary>The condition that the expression equals (or, with equal false, differs from) the value.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(__n311cf7ddb24ca552cab15fc6.AttributeKey expression, GEst.Expression.Lexem value, bool equal) => new GEst.Expression.Condition(expression, Paths.ToKey(value), equal ? VCLib.Expressions.CompareKind.Equal : VCLib.Expressions.CompareKind.NotEqual);
    }
}
