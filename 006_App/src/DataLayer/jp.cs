// DataLayer proxy jp

namespace DataLayer
{
    public static partial class jp
    {
        public static bool ec387c8b791b4778aadb935d0047ba1f(string value) => string.IsNullOrEmpty(value);
    }
}
