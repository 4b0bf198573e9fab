// DataLayer proxy rn

namespace DataLayer
{
    public static partial class rn
    {
        /// <summary>A new group of conditions that all must hold.</summary>
        public static GEst.Expression.DataSession gsp() => new GEst.Expression.DataSession();
    }
}
