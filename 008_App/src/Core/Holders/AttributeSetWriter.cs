
/*
 * Adds a name to an attribute set from either a column key or a rule field descriptor, taking the
 * Name of whichever is given.
 */
namespace Core.Holders
{
    public static partial class AttributeSetWriter
    {
        public static void Add(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.Add(column.Name);
    }
}

namespace Core.Holders
{
    public static partial class AttributeSetWriter
    {
        public static void Add(global::Attributes.AttributeSet attributes, global::Rules2.FieldDescriptor field) => attributes.Add(field.Name);
    }
}
