namespace Core.Holders
{
    public static partial class BaseValidation
    {
        /// <summary>The base validation of an entity: each required attribute must have a value.</summary>
        public static global::ValidationResults.ValidationResult ValidateCase(global::VCLib.Entities.EntityData entity, global::Validation.ValidationContext context) => EntityValidator.Validate(entity, context);
    }
}
