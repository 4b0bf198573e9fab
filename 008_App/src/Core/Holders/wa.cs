namespace Core.Holders
{
    public static partial class wa
    {
        public static string eqo(string text, int start, int length) => text.Substring(start, length);
    }
}
