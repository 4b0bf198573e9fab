// DataLayer proxy AttributePaths (z3)
namespace DataLayer
{
    public static partial class AttributePaths
    {
        /// <summary>The path through the attributes, one after the other.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(VCLib.Entities.AttributeDescriptor[] path) => new __n311cf7ddb24ca552cab15fc6.AttributeKey(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(path, a => new __n311cf7ddb24ca552cab15fc6.AttributeKey(a.Name))));
    }
}
