namespace Core.Holders
{
    public static partial class Strings
    {
        public static bool AreEqual(string a, string b) => string.Equals(a, b);
    }
}
