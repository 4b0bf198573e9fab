// DataLayer proxy FieldComparisons
using System.Linq;

namespace DataLayer
{
    public static partial class FieldComparisons
    {
        /// <summary>
        /// Like ExpressionComparisons.Create but with any comparison kind; Paths.ToKey first turns
        /// the value lexem into a key.
        /// </summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute, GEst.Expression.Lexem value, VCLib.Expressions.CompareKind kind) => new GEst.Expression.Condition(attribute, Paths.ToKey(value), kind);
    }
}
