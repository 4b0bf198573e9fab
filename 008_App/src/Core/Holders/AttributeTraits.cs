/*
 * Classifies an attribute by the class and flags of its definition.
 */
namespace Core.Holders
{
    public static partial class AttributeTraits
    {
        /// <summary>
        /// The Entity null check comes first, so a definition that belongs to no entity is never a
        /// key and is never dereferenced.
        /// </summary>
        public static bool IsKey(global::__n088bea5a97c6f8e8554689fd.AttributeInfo attribute) => attribute.Definition.Entity != null && attribute.Definition == attribute.Definition.Entity.KeyAttribute;

        /// <summary>
        /// Scalar and enum definitions both count as data.
        /// </summary>
        public static bool IsData(global::__n088bea5a97c6f8e8554689fd.AttributeInfo attribute) => attribute.Definition is global::ScalarAttributes.ScalarAttribute || attribute.Definition is global::Attributes.EnumAttribute;

        public static bool IsLink(global::__n088bea5a97c6f8e8554689fd.AttributeInfo attribute) => attribute.Definition is global::References.ReferenceAttribute;

        public static bool IsList(global::__n088bea5a97c6f8e8554689fd.AttributeInfo attribute) => attribute.Definition is global::InverseReferences.InverseReferenceAttribute;

        /// <summary>
        /// Any one of the calculated, computed or virtual flags makes the attribute read-only.
        /// </summary>
        public static bool IsReadOnly(global::__n088bea5a97c6f8e8554689fd.AttributeInfo attribute) => attribute.Definition.IsCalculated || attribute.Definition.IsComputed || attribute.Definition.IsVirtual;
    }
}
