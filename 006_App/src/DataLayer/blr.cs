// DataLayer proxy blr
namespace DataLayer
{
    public static partial class blr
    {
        /// <summary>The condition that the attribute's value is (In) or is not (NotIn) among the values (keys given as Guids stand for the keys they hold).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey kwo(string attribute, System.Collections.Generic.IEnumerable<string> values, __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae compare, bool byKey) => new VCLib.Expressions.CompareCriteria(new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute), new VCLib.Expressions.ConstantExpression(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(values, v => System.Guid.TryParse(v, out System.Guid key) ? Identifiers.IdValue.KeyOf(key) : v))), compare == __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae.NotIn ? VCLib.Expressions.CompareKind.NotIn : VCLib.Expressions.CompareKind.In);
    }
}

// DataLayer proxy blr
namespace DataLayer
{
    public static partial class blr
    {
        /// <summary>The path compared with the value as the kind says (negate: the opposite).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey kwo(GEst.Expression.Path path, VCLib.Expressions.ConstantExpression value, __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae compare, bool negate) =>
            new __nbd2d86136c6fe34c6505ca30.ListCondition(path, value, compare, negate);
    }
}
