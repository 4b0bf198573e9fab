namespace Core.Holders
{
    public static partial class AttributeSets
    {
        public static void Add(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.Add(column.Name);

        public static void Remove(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.RemoveAll(name => name == column.Name);
    }
}
