// DataLayer proxy blr (y1)

namespace DataLayer
{
    public static partial class blr
    {
        /// <summary>The path compared with the value as the kind says (negate: the opposite).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey kwo(GEst.Expression.Path path, VCLib.Expressions.ConstantExpression value, __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae compare, bool negate) =>
            new __nbd2d86136c6fe34c6505ca30.ListCondition(path, value, compare, negate);
    }
}
