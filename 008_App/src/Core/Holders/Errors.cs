/*
 * Adds a validation error for an entity, naming the column either by a ColumnKey's Name or by the
 * Column of a QueryResult; both overloads end in the same result.Add call.
 */
namespace Core.Holders
{
    public static partial class Errors
    {
        public static void Add(global::ValidationResults.ValidationResult result, global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column, string text) => result.Add(entity, column.Name, text);
    }
}

namespace Core.Holders
{
    public static partial class Errors
    {
        /// <summary>Adds the error on the column that the expression selects.</summary>
        public static void Add(global::ValidationResults.ValidationResult result, global::VCLib.Entities.EntityData entity, global::Collections2.QueryResult column, string text) => result.Add(entity, column.Column.Name, text);
    }
}
