// DataLayer proxy Conditions (z3)
namespace DataLayer
{
    public static partial class Conditions
    {
        /// <summary>The condition that the path's value equals the value.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Equal(__n311cf7ddb24ca552cab15fc6.AttributeKey path, __n311cf7ddb24ca552cab15fc6.AttributeKey value) => GEst.Expression.CompareCondition.Create(path, value, GEst.DataModel.ComparisonKind.Equal);
    }
}
