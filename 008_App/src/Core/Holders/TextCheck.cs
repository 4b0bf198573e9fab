namespace Core.Holders
{
    public static partial class TextCheck
    {
        public static bool IsEmpty(string text) => string.IsNullOrEmpty(text);
    }
}
