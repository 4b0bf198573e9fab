// DataLayer proxy aio

namespace DataLayer
{
    public static partial class aio
    {
        /// <summary>The condition that both sides give the same value, or (negate) that they differ.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey ihd(__n311cf7ddb24ca552cab15fc6.AttributeKey left, __n311cf7ddb24ca552cab15fc6.AttributeKey right, bool negate)
            => new __nbd2d86136c6fe34c6505ca30.ListCondition(left, right, __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae.Equal, negate);
    }
}
