namespace Core.Holders
{
    public static partial class art
    {
        public static string gbu(string text, int width, char padding) => text.PadLeft(width, padding);
    }
}
