// DataLayer proxy SelectionFollow
namespace DataLayer
{
    public static partial class SelectionFollow
    {
        /// <summary>The join of the path's references (2: an empty reference gives no value, the row stays): paths read through references that way already.</summary>
        public static void imn(GEst.Expression.Path path, int joinKind)
        {
        }
    }
}

// DataLayer proxy SelectionFollow
namespace DataLayer
{
    public static partial class SelectionFollow
    {
        public static void SetDepth(GEst.Expression.Path path, int depth) => imn(path, depth);
    }
}
