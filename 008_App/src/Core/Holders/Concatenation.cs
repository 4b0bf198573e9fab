namespace Core.Holders
{
    public static partial class Concatenation
    {
        public static string Concat(string a, string b) => a + b;
    }
}
