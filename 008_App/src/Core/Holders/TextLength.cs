namespace Core.Holders
{
    public static partial class TextLength
    {
        public static int Of(string text) => text.Length;
    }
}
