/*
 * Adds a message to the result against the entity's attribute named by the column key.
 */
namespace Core.Holders
{
    public static partial class ValidationMessages
    {
        public static void Add(global::ValidationResults.ValidationResult result, global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column, string text) => result.Add(entity, column.Name, text);
    }
}
