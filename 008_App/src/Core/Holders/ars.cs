namespace Core.Holders
{
    public static partial class ars
    {
        public static int gbs(string text) => int.Parse(text);
    }
}
