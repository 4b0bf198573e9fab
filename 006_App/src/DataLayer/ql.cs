// DataLayer proxy ql

namespace DataLayer
{
    public static partial class ql
    {
        /// <summary>The condition that both sides give the same value.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey gpo(__n311cf7ddb24ca552cab15fc6.AttributeKey left, __n311cf7ddb24ca552cab15fc6.AttributeKey right) => GEst.Expression.Expression.Equal(left, right);
    }
}
