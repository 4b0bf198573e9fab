// DataLayer proxy GridSpacing

namespace DataLayer
{
    public static partial class GridSpacing
    {
        public static void lwz(GEst.Expression.ExpressionSession session, string entityName, GEst.Expression.Path path) => session.Initialize(entityName, path);
    }
}
