// DataLayer proxy ResizeMode (y5)

namespace DataLayer
{
    public static partial class ResizeMode
    {
        /// <summary>Shows the path chooser; the chosen path or null.</summary>
        public static object ihi(GEst.Expression.ExpressionSession session, bool modal) => session.ShowDialog(modal);
    }
}
