/*
 * Runs each child entity's own Check and merges every result into the caller's result, so one
 * result gathers the whole collection's findings.
 */
namespace Core.Holders
{
    public static partial class ChildValidator
    {
        /// <summary>Validates each entity of the collection column into the result.</summary>
        public static void Validate(global::VCLib.Entities.EntityData entity, global::Validation.ValidationContext context, global::Columns.ColumnKey column, global::ValidationResults.ValidationResult result)
        {
            // The column value is cast to an EntityCollection, so another type throws; an empty
            // collection merges nothing.
            foreach (global::VCLib.Entities.EntityData child in (global::Acts.EntityCollection)entity.Record.GetValue(column.Name))
                result.Merge(child.Check());
        }
    }
}
