// DataLayer proxy EqualityCondition

namespace DataLayer
{
    public static partial class EqualityCondition
    {
        /// <summary>
        /// Wraps both keys in an EqualCondition, returned as an AttributeKey like the other
        /// condition builders here.
        /// </summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute, __n311cf7ddb24ca552cab15fc6.AttributeKey value) => new GEst.Expression.EqualCondition(attribute, value);
    }
}
