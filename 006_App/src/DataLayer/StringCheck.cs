// DataLayer proxy StringCheck

namespace DataLayer
{
    public static partial class StringCheck
    {
        public static bool IsEmpty(string text) => string.IsNullOrEmpty(text);
    }
}
