namespace Core.Holders
{
    public static partial class ConditionFactory
    {
        /// <summary>The condition that the column holds the value.</summary>
        public static global::Conditions.Condition CreateEquals(global::Columns.ColumnKey column, object value) =>
            new global::Conditions.ValueCondition(new[] { column }, value, global::Comparisons.CompareMode.Equal);
    }
}

namespace Core.Holders
{
    public static partial class ConditionFactory
    {
        /// <summary>The test as a condition of a group.</summary>
        public static global::Filtering.FilterLexem Create(global::Filtering.FilterLexem test) => test;
    }
}
