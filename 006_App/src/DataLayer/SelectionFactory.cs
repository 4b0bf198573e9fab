// DataLayer proxy SelectionFactory
namespace DataLayer
{
    public static partial class SelectionFactory
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(VCLib.Entities.AttributeDescriptor attribute) => new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute.Name);
    }
}
