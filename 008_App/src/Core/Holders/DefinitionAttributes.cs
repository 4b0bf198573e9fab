/*
 * Gathers the attribute definitions of an entity definition and of every base entity above it,
 * each wrapped in an AttributeInfo.
 */
namespace Core.Holders
{
    public static partial class DefinitionAttributes
    {
        /// <summary>The attributes of the definition and of its base entities.</summary>
        public static System.Collections.Generic.List<global::__n088bea5a97c6f8e8554689fd.AttributeInfo> GetAttributes(global::Definitions.EntityDefinition definition)
        {
            var attributes = new System.Collections.Generic.List<global::__n088bea5a97c6f8e8554689fd.AttributeInfo>();
            // Walks up BaseEntity until it reaches null, so the definition's own attributes come
            // first and then its bases'; a null definition gives an empty list, and an attribute
            // that appears at two levels is added twice.
            for (global::Definitions.EntityDefinition entity = definition; entity != null; entity = entity.BaseEntity)
                foreach (global::Attributes.AttributeDefinition attribute in entity.Attributes)
                    attributes.Add(new global::__n088bea5a97c6f8e8554689fd.AttributeInfo(attribute));
            return attributes;
        }
    }
}
