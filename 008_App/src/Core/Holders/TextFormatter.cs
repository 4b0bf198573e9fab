namespace Core.Holders
{
    public static partial class TextFormatter
    {
        public static string Format(string format, object argument) => string.Format(format, argument);
    }
}
