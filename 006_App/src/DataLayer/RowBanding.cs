// DataLayer proxy RowBanding
namespace DataLayer
{
    public static partial class RowBanding
    {
        /// <summary>Binds the link box to the attribute path.</summary>
        public static void kca(GEst.UI.VCLibLinkBox box, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(box, path.Text);
    }
}

// DataLayer proxy RowBanding
namespace DataLayer
{
    public static partial class RowBanding
    {
        public static void BindPath(GEst.UI.VCLibLinkBox box, GEst.Expression.Path path) => kca(box, path);
    }
}
