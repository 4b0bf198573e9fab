// Stand-in for the vendor framework's attribute information (an obfuscated namespace): one
// attribute of an entity definition as the definition lists it.
using Attributes;

namespace __n088bea5a97c6f8e8554689fd
{
    public partial class AttributeInfo
    {
        public AttributeDefinition Definition { get; }

        public AttributeInfo(AttributeDefinition definition)
        {
            Definition = definition;
        }

        public string Name => Definition.Name;

        public override string ToString() => Name;
    }
}
