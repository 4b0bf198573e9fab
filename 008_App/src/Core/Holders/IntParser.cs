/*
 * int.TryParse sets value to 0 on failure, so the caller's earlier value is lost.
 */
namespace Core.Holders
{
    public static partial class IntParser
    {
        public static bool TryParse(string text, ref int value) => int.TryParse(text, out value);
    }
}
