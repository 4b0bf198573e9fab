/*
 * Two paths are equal when they are the same reference (both null included) or both non-null with
 * equal Text.
 */
namespace Core.Holders
{
    public static partial class PathComparer
    {
        public static bool AreEqual(global::GEst.Expression.Path a, global::GEst.Expression.Path b) => ReferenceEquals(a, b) || a != null && b != null && a.Text == b.Text;
    }
}
