// DataLayer proxy TextComparison
namespace DataLayer
{
    public static partial class TextComparison
    {
        public static bool AreEqual(string a, string b) => string.Equals(a, b, System.StringComparison.Ordinal);
    }
}
