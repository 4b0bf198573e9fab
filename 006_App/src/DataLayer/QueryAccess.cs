// DataLayer proxy QueryAccess
namespace DataLayer
{
    public static partial class QueryAccess
    {
        public static GEst.UI.ExpressionCollection GetAttributes(QueryModel.EntityQuery query) => query.Attributes;
    }
}
