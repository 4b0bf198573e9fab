namespace Core.Holders
{
    public static partial class EqualityFactory
    {
        /// <summary>The test that the two operands (a column, a path of columns, an entity value or a constant) are equal.</summary>
        public static global::Filtering.Comparison Create(object left, object right) => new global::Filtering.Comparison(left, right, "Equal");
    }
}
