// DataLayer proxy SessionToken (y1)

namespace DataLayer
{
    public static partial class SessionToken
    {
        /// <summary>The value.</summary>
        public static object ihv(VCLib.Entities.DataValue value) => value?.Value;
    }
}
