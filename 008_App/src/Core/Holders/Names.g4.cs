namespace Core.Holders
{
    public static partial class Names
    {
        public static global::Columns.ColumnKey GetFieldInfo(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);

        public static global::Columns.ColumnKey GetParentPart(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);
    }
}
