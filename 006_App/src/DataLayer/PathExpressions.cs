// DataLayer proxy PathExpressions
namespace DataLayer
{
    public static partial class PathExpressions
    {
        /// <summary>The path of one attribute.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey FromAttribute(VCLib.Entities.AttributeDescriptor attribute) => new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute.Name);
    }
}
