namespace IDES.Server.Code
{
    /// <summary>Checks of the text that the services receive.</summary>
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }
}
