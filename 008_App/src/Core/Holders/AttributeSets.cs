namespace Core.Holders
{
    public static partial class AttributeSets
    {
        public static void Add(global::Attributes.AttributeSet attributes, string path) => attributes.Add(path);

        /// <summary>The attributes read under the column (for the entities it refers to).</summary>
        public static global::Attributes.AttributeSet GetEntry(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.GetNested(column.Name);
    }
}
