// DataLayer proxy SelectionFollow (z4)
namespace DataLayer
{
    public static partial class SelectionFollow
    {
        public static void SetDepth(GEst.Expression.Path path, int depth) => imn(path, depth);
    }
}
