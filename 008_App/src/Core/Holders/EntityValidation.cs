using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityValidation
    {
        /// <summary>The checks of the entity's base class (base.Validate(context)).</summary>
        public static global::ValidationResults.ValidationResult Validate(EntityData entity, global::Validation.ValidationContext context) =>
            (global::ValidationResults.ValidationResult)BaseCalls.Invoke(entity, "Validate", new[] { typeof(global::Validation.ValidationContext) }, context);
    }
}
