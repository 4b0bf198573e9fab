namespace Core.Holders
{
    public static partial class Names
    {
        /// <summary>The label of the field, by which a rule picks what it computes: the field's name.</summary>
        public static global::Columns.ColumnKey GetLabel(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);

        public static global::Columns.ColumnKey GetOperation(global::Rules2.FieldDescriptor field) => new global::Columns.ColumnKey(field.Name);
    }
}
