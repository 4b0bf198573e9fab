// DataLayer proxy bzt (y1)

namespace DataLayer
{
    public static partial class bzt
    {
        public static decimal mao(object value) => value == null ? 0m : System.Convert.ToDecimal(value);
    }
}
