// DataLayer proxy ProgressBarStyle
namespace DataLayer
{
    public static partial class ProgressBarStyle
    {
        /// <summary>
        /// Forwards to the method that turns the paths' text into the box's DisplayColumns set.
        /// </summary>
        public static void SetColumns(GEst.UI.VCLibLinkBox box, GEst.Expression.Path[] paths) => f04f622362654d34b580fb77eeeaa715(box, paths);
    }
}
