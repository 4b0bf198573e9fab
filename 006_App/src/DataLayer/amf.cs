// DataLayer proxy amf (w4)

namespace DataLayer
{
    public static partial class amf
    {
        /// <summary>The value as a decimal (null: 0).</summary>
        public static decimal ipm(object value) => value == null ? 0m : System.Convert.ToDecimal(value);
    }
}
