// DataLayer proxy bxw

namespace DataLayer
{
    public static partial class bxw
    {
        /// <summary>A path parsed from its text (attribute names joined by dots).</summary>
        public static GEst.Expression.Path lwt(string text) => new GEst.Expression.Path(text.Split(new[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries));
    }
}
