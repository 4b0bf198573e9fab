namespace Core.Holders
{
    public static partial class EntityValidator
    {
        public static global::ValidationResults.ValidationResult ValidateEntity(global::VCLib.Entities.EntityData entity, global::Validation.ValidationContext context) => Validate(entity, context);
    }
}
