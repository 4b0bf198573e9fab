// DataLayer proxy ChartSeries

namespace DataLayer
{
    public static partial class ChartSeries
    {
        public static void lwl(GEst.Expression.ExpressionSession session, bool showCalculated) => session.ShowCalculated = showCalculated;
    }
}
