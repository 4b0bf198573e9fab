namespace Core.Holders
{
    public static partial class pf
    {
        public static string ecj(string text, int start) => text.Substring(start);
    }
}
