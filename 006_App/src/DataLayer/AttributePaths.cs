// DataLayer proxy AttributePaths (y3)

namespace DataLayer
{
    public static partial class AttributePaths
    {
        /// <summary>The path of the one attribute.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey FromAttribute(Metadata.AttributeInfo attribute) => attribute;
    }
}
