// DataLayer proxy bxs (y5)

namespace DataLayer
{
    public static partial class bxs
    {
        public static GEst.Expression.ExpressionSession lwj() => new GEst.Expression.ExpressionSession();
    }
}
