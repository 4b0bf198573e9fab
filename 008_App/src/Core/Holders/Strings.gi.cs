namespace Core.Holders
{
    public static partial class Strings
    {
        public static bool ebl(string a, string b) => a == b;
    }
}
