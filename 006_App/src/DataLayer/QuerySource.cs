// DataLayer proxy QuerySource (k3)

namespace DataLayer
{
    public static partial class QuerySource
    {
        public static QueryModel.QueryBase Get(QueryModel.QueryBase query) => query;
    }
}
