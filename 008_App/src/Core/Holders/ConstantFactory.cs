namespace Core.Holders
{
    public static partial class ConstantFactory
    {
        public static object Create(object value) => value;
    }
}

namespace Core.Holders
{
    public static partial class ConstantFactory
    {
        /// <summary>The date as a constant where an expression takes a column (an argument of a calculated field, an operand).</summary>
        public static global::Columns.ColumnKey Create(System.DateTime value) => new global::Filtering.Constant(value);
    }
}
