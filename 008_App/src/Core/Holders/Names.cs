namespace Core.Holders
{
    public static partial class Names
    {
        /// <summary>The column key of the field.</summary>
        public static global::Columns.ColumnKey GetKey(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);

        public static global::Columns.ColumnKey GetName(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);
    }
}
