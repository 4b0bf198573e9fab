/*
 * Validates an entity and its context by passing both to EntityValidator.Validate.
 */
namespace Core.Holders
{
    public static partial class ValidationBase
    {
        public static global::ValidationResults.ValidationResult Validate(global::VCLib.Entities.EntityData entity, global::Validation.ValidationContext context) => EntityValidator.Validate(entity, context);
    }
}
