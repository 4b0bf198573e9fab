namespace Core
{
    public static partial class StringOps
    {
        public static bool AreEqual(string a, string b) => string.Equals(a, b);
    }
}
