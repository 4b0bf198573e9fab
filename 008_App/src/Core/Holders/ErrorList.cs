/*
 * Records an error for the entity under the column's Name in the given ValidationResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ErrorList
    {
        public static void AddError(ValidationResult errors, EntityData entity, ColumnKey column, string text) => errors.Add(entity, column.Name, text);
    }
}
