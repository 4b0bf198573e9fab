/*
 * Builds a ValueCondition that tests a single column for equality with the given value.
 */
namespace Core.Holders
{
    public static partial class EqualsConditionFactory
    {
        public static global::Conditions.Condition Create(global::Columns.ColumnKey column, object value) => new global::Conditions.ValueCondition(new[] { column }, value, global::Comparisons.CompareMode.Equal);
    }
}
