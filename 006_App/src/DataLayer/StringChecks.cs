// DataLayer proxy StringChecks
namespace DataLayer
{
    public static partial class StringChecks
    {
        public static bool IsNullOrEmpty(string text) => string.IsNullOrEmpty(text);
    }
}
