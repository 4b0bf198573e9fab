// DataLayer proxy ComparisonFactory (z3)
namespace DataLayer
{
    public static partial class ComparisonFactory
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(__n311cf7ddb24ca552cab15fc6.AttributeKey left, __n311cf7ddb24ca552cab15fc6.AttributeKey right, GEst.DataModel.ComparisonKind kind) => GEst.Expression.CompareCondition.Create(left, right, kind);
    }
}
