// DataLayer proxy SelectionFollow (y1)

namespace DataLayer
{
    public static partial class SelectionFollow
    {
        /// <summary>The join of the path's references (2: an empty reference gives no value, the row stays): the stand-in's paths read through references that way already.</summary>
        public static void imn(GEst.Expression.Path path, int joinKind)
        {
        }
    }
}
