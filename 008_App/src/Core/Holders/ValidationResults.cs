/*
 * Merges one validation result's findings into another through Merge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ValidationResults
    {
        public static void Merge(ValidationResult result, ValidationResult other) => result.Merge(other);
    }
}
