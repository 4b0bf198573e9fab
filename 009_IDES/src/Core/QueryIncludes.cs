namespace Core
{
    public static partial class QueryIncludes
    {
        /// <summary>The attribute paths the query brings along.</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector Get(__naebf51706cd1bceaacb53499.DataQuery query) => query.Includes;
    }
}
