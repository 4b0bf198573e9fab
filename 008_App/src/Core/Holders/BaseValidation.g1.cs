using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BaseValidation
    {
        /// <summary>The vendor base's checks of the entity (base.Validate).</summary>
        public static ValidationResult ValidateRules(EntityData entity, ValidationContext context) => (ValidationResult)BaseCalls.Invoke(entity, "Validate", new[] { typeof(ValidationContext) }, context);
    }
}
