namespace Core.Holders
{
    public static partial class AttributeSets
    {
        public static void AddPath(global::Attributes.AttributeSet attributes, global::Columns.ColumnPath path) => attributes.Add(path.ToString());
    }
}
