// DataLayer proxy bzt

namespace DataLayer
{
    public static partial class bzt
    {
        /// <summary>
        /// Null becomes 0; other values go through Convert.ToDecimal, which may throw.
        /// </summary>
        public static decimal mao(object value) => value == null ? 0m : System.Convert.ToDecimal(value);
    }
}
