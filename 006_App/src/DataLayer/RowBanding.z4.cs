// DataLayer proxy RowBanding (z4)
namespace DataLayer
{
    public static partial class RowBanding
    {
        public static void BindPath(GEst.UI.VCLibLinkBox box, GEst.Expression.Path path) => kca(box, path);
    }
}
