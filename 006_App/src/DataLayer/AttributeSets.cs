// DataLayer proxy AttributeSets (y3)

namespace DataLayer
{
    public static partial class AttributeSets
    {
        public static void AddAttribute(Attributes.AttributeSet attributes, Metadata.AttributeInfo attribute) => attributes.Add(attribute);
    }
}
