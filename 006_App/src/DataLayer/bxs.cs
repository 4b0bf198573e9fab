// DataLayer proxy bxs

namespace DataLayer
{
    public static partial class bxs
    {
        public static GEst.Expression.ExpressionSession lwj() => new GEst.Expression.ExpressionSession();
    }
}
