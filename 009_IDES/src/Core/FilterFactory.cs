namespace Core
{
    public static partial class FilterFactory
    {
        /// <summary>The condition that the attribute compares with the value (a set of values for In) as the operator says.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(__n311cf7ddb24ca552cab15fc6.AttributeKey field, object value, VCLib.Common.FilterOperator op) =>
            new VCLib.Expressions.CompareCriteria(field, new VCLib.Expressions.ConstantExpression(value), VCLib.Common.FilterOperators.ToCompareKind(op));
    }
}
