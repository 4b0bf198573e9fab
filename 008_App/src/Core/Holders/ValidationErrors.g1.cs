using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ValidationErrors
    {
        public static void Add(ValidationResult result, EntityData entity, string attribute, string text) => result.Add(entity, attribute, text);
    }
}
