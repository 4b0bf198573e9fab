namespace Core.Holders
{
    public static partial class ComparisonFactory
    {
        /// <summary>The test that the value at the end of the path compares with the operand as the mode says.</summary>
        public static global::Filtering.Comparison Create(global::Columns.ColumnPath path, object value, global::Comparisons.CompareMode mode) => new global::Filtering.Comparison(path, value, mode.ToString());
    }
}
