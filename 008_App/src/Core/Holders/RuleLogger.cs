/*
 * Adds an error to a validation result against the entity, under the column's name, with the given
 * text.
 */
namespace Core.Holders
{
    public static partial class RuleLogger
    {
        public static void LogError(global::ValidationResults.ValidationResult result, global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column, string text) => result.Add(entity, column.Name, text);
    }
}
