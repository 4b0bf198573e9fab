namespace Core.Holders
{
    public static partial class Replacer
    {
        public static string Replace(string text, char oldChar, char newChar) => text.Replace(oldChar, newChar);
    }
}
