// DataLayer proxy AttributeSets (z3)
namespace DataLayer
{
    public static partial class AttributeSets
    {
        public static void AddAttribute(GEst.UI.ExpressionCollection attributes, VCLib.Entities.AttributeDescriptor attribute) => attributes.Add(new GEst.UI.FieldRef(attribute.Name));
    }
}
