/*
 * Records a validation message against an entity's attribute, keyed by name. The caller may hold a
 * ColumnKey, a plain attribute name or a ColumnDefinition, and all three overloads reach the same
 * result.Add.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class ValidationErrors
    {
        /// <summary>Adds the error to the result, against the column's attribute of the entity.</summary>
        public static void Add(global::ValidationResults.ValidationResult result, EntityData entity, global::Columns.ColumnKey column, string text) => result.Add(entity, column.Name, text);
    }
}

namespace Core.Holders
{
    public static partial class ValidationErrors
    {
        /// <summary>
        /// The string overload passes the name unchanged, so it must match the Name that the other
        /// overloads take from their column.
        /// </summary>
        public static void Add(ValidationResult result, EntityData entity, string attribute, string text) => result.Add(entity, attribute, text);
    }
}

namespace Core.Holders
{
    public static partial class ValidationErrors
    {
        /// <summary>
        /// A ColumnDefinition is keyed by its Name just like a ColumnKey, so messages from either
        /// form land on the same attribute.
        /// </summary>
        public static void Add(global::ValidationResults.ValidationResult result, global::VCLib.Entities.EntityData entity, global::Columns.ColumnDefinition column, string text) => result.Add(entity, column.Name, text);
    }
}
