// DataLayer proxy QuerySource

namespace DataLayer
{
    public static partial class QuerySource
    {
        /// <summary>
        /// Returns the same query instance unchanged, without making a copy.
        /// </summary>
        public static QueryModel.QueryBase Get(QueryModel.QueryBase query) => query;
    }
}
