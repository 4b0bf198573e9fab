// DataLayer proxy ajv

namespace DataLayer
{
    public static partial class ajv
    {
        /// <summary>The attribute compared with the value as the kind says (or, ASC/DESC, the order by the attribute).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey ikd(__n311cf7ddb24ca552cab15fc6.AttributeKey left, __n311cf7ddb24ca552cab15fc6.AttributeKey right, __nbd2d86136c6fe34c6505ca30.d97d035dded747d3b9110cc3f63135ae kind)
            => new __nbd2d86136c6fe34c6505ca30.ListCondition(left, right, kind, false);
    }
}
