/*
 * Adds the column key's Name, not the key itself, to the attribute set.
 */
namespace Core.Holders
{
    public static partial class AttributeSetEditor
    {
        public static void Add(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.Add(column.Name);
    }
}
