// DataLayer proxy SessionToken (z4)
namespace DataLayer
{
    public static partial class SessionToken
    {
        public static long ToNumber(object value) => value == null ? 0 : System.Convert.ToInt64(value);
    }
}
