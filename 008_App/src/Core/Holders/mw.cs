namespace Core.Holders
{
    public static partial class mw
    {
        public static string dyl(string a, string b) => string.Concat(a, b);
    }
}
