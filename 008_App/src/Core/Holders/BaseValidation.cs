using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class BaseValidation
    {
        /// <summary>The checks of the entity's base class (base.Validate(context)).</summary>
        public static global::ValidationResults.ValidationResult Validate(EntityData entity, global::Validation.ValidationContext context) =>
            (global::ValidationResults.ValidationResult)BaseCalls.Invoke(entity, "Validate", new[] { typeof(global::Validation.ValidationContext) }, context);
    }
}

namespace Core.Holders
{
    public static partial class BaseValidation
    {
        /// <summary>The vendor base's checks of the entity (base.Validate).</summary>
        public static ValidationResult ValidateRules(EntityData entity, ValidationContext context) => (ValidationResult)BaseCalls.Invoke(entity, "Validate", new[] { typeof(ValidationContext) }, context);
    }
}

namespace Core.Holders
{
    public static partial class BaseValidation
    {
        /// <summary>The base validation of an entity: each required attribute must have a value.</summary>
        public static global::ValidationResults.ValidationResult ValidateCase(global::VCLib.Entities.EntityData entity, global::Validation.ValidationContext context) => EntityValidator.Validate(entity, context);
    }
}
