namespace Core.Holders
{
    public static partial class AttributeLookup
    {
        /// <summary>The attributes read under the column (for the entities it refers to).</summary>
        public static global::Attributes.AttributeSet Find(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.GetNested(column.Name);
    }
}
