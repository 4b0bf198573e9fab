// DataLayer proxy GridSpacing (y5)

namespace DataLayer
{
    public static partial class GridSpacing
    {
        public static void lwz(GEst.Expression.ExpressionSession session, string entityName, GEst.Expression.Path path) => session.Initialize(entityName, path);
    }
}
