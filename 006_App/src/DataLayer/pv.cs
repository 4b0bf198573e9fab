// DataLayer proxy pv

namespace DataLayer
{
    public static partial class pv
    {
        /// <summary>The path of one attribute.</summary>
        public static GEst.Expression.Path goc(Columns.ColumnKey column) => new GEst.Expression.Path(new[] { column.Name });
    }
}
