namespace Core.Holders
{
    public static partial class Trimmer
    {
        public static string Trim(string text) => text.Trim();
    }
}
