/*
 * Compares two strings ordinally with string.Equals; two nulls count as equal.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class bk
    {
        public static bool d2dfcb112ca649869f8cb7041d85fc01(string a, string b) => string.Equals(a, b);
    }
}
