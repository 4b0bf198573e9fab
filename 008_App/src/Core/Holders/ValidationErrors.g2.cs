namespace Core.Holders
{
    public static partial class ValidationErrors
    {
        public static void Add(global::ValidationResults.ValidationResult result, global::VCLib.Entities.EntityData entity, global::Columns.ColumnDefinition column, string text) => result.Add(entity, column.Name, text);
    }
}
