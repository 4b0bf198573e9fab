// DataLayer proxy QueryFactory
namespace DataLayer
{
    public static partial class QueryFactory
    {
        public static QueryModel.EntityQuery Create(string entityName) => new QueryModel.EntityQuery(entityName);
    }
}
