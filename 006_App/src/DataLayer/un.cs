// DataLayer proxy un

namespace DataLayer
{
    public static partial class un
    {
        /// <summary>A new group of conditions joined as the operator says.</summary>
        public static GEst.Expression.DataSession gzs(__n84c03892f8721010284b80c5.a59ac4f1111b4daf934547c41c39e261 groupOperator) => new GEst.Expression.DataSession((Filters.GroupOperator)(int)groupOperator);
    }
}
