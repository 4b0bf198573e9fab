// DataLayer proxy QueryAccess (z3)
namespace DataLayer
{
    public static partial class QueryAccess
    {
        public static GEst.UI.ExpressionCollection GetAttributes(QueryModel.EntityQuery query) => query.Attributes;
    }
}
