using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ChildValidation
    {
        /// <summary>Checks each entity of the collection column and adds its errors to the result.</summary>
        public static void Validate(EntityData entity, global::Validation.ValidationContext context, global::Columns.ColumnKey column, global::ValidationResults.ValidationResult result)
        {
            foreach (EntityData child in (global::Acts.EntityCollection)entity.Record.GetValue(column.Name))
                result.Merge(child.Check());
        }
    }
}
