/*
 * Records the text against the entity and the column's name string through the result's Add
 * method.
 */
namespace Core.Holders
{
    public static partial class Messages
    {
        public static void AddError(global::ValidationResults.ValidationResult result, global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column, string text) => result.Add(entity, column.Name, text);
    }
}
