namespace Core.Holders
{
    public static partial class Splitter
    {
        public static string[] Split(string text, char[] separators) => text.Split(separators);
    }
}
