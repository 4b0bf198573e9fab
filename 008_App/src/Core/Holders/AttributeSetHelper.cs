/*
 * Adds the column's Name to the given attribute set, under the method name AddAttribute.
 */
namespace Core.Holders
{
    public static partial class AttributeSetHelper
    {
        public static void AddAttribute(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.Add(column.Name);
    }
}
