// DataLayer proxy AttributePathBuilder

namespace DataLayer
{
    public static partial class AttributePathBuilder
    {
        /// <summary>The path through the attributes one after the other.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Build(Metadata.AttributeInfo[] attributes) => new __n311cf7ddb24ca552cab15fc6.AttributeKey(attributes);
    }
}
