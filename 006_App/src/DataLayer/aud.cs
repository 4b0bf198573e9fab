// DataLayer proxy aud

namespace DataLayer
{
    public static partial class aud
    {
        /// <summary>
        /// Uses static object.Equals, so two nulls are equal; otherwise a.Equals(b) decides.
        /// </summary>
        public static bool eab3265ec1ec41c3b3c4669ca7693443(object a, object b) => Equals(a, b);
    }
}
