namespace Core
{
    public static partial class Operators
    {
        /// <summary>The path through the fields one after the other.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(Filters.Condition[] path) =>
            new __n311cf7ddb24ca552cab15fc6.AttributeKey(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.SelectMany(path, c => c.Path), n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n))));
    }
}
