/*
 * Builds a ValueCondition that uses the CompareMode chosen by the caller.
 */
namespace Core.Holders
{
    public static partial class InConditionFactory
    {
        /// <summary>
        /// A single ColumnKey is wrapped in a one-element array, while the ColumnPath overload
        /// below passes the path through unchanged.
        /// </summary>
        public static global::Conditions.Condition Create(global::Columns.ColumnKey column, object values, global::Comparisons.CompareMode mode) => new global::Conditions.ValueCondition(new[] { column }, values, mode);

        public static global::Conditions.Condition Create(global::Columns.ColumnPath path, object values, global::Comparisons.CompareMode mode) => new global::Conditions.ValueCondition(path, values, mode);
    }
}
