// DataLayer proxy Queries

namespace DataLayer
{
    public static partial class Queries
    {
        public static QueryModel.EntityQuery Create(string dataName, object condition) => new QueryModel.EntityQuery(dataName) { Condition = condition };
    }
}
