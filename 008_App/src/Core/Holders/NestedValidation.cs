using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NestedValidation
    {
        /// <summary>The checks of a nested entity, as its own save would run them.</summary>
        public static ValidationResult Validate(EntityData entity, ValidationContext context) => entity.Check();
    }
}
