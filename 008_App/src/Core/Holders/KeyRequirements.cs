/*
 * Adds the column's name, as a plain string, to the attribute set.
 */
namespace Core.Holders
{
    public static partial class KeyRequirements
    {
        public static void Require(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.Add(column.Name);
    }
}
