/*
 * Checks an entity's required attributes for empty values and adds one error for each empty one to
 * a new ValidationResult; ValidateEntity runs the same check.
 */
namespace Core.Holders
{
    public static partial class EntityValidator
    {
        /// <summary>The base validation of an entity: each required attribute must have a value.</summary>
        public static global::ValidationResults.ValidationResult Validate(global::VCLib.Entities.EntityData entity, global::Validation.ValidationContext context)
        {
            global::ValidationResults.ValidationResult result = new global::ValidationResults.ValidationResult();
            // Reads only entity.Definition.Attributes and does not walk BaseEntity the way
            // DefinitionAttributes does. For example, with two required attributes of which one is
            // empty, exactly one error is added, keyed by that attribute's name.
            foreach (global::Attributes.AttributeDefinition attribute in entity.Definition.Attributes)
                if (attribute.IsRequired && entity.Record.GetValue(attribute.Name).IsEmpty)
                    result.Add(entity, attribute.Name, "Обязательное поле");
            return result;
        }
    }
}

namespace Core.Holders
{
    public static partial class EntityValidator
    {
        public static global::ValidationResults.ValidationResult ValidateEntity(global::VCLib.Entities.EntityData entity, global::Validation.ValidationContext context) => Validate(entity, context);
    }
}
