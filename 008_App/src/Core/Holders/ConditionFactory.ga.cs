namespace Core.Holders
{
    public static partial class ConditionFactory
    {
        /// <summary>The test as a condition of a group.</summary>
        public static global::Filtering.FilterLexem Create(global::Filtering.FilterLexem test) => test;
    }
}
