namespace Core.Holders
{
    public static partial class StrTools
    {
        public static string GetFirstWordAsUpper(string text) => text.Trim().Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries)[0].ToUpper();
    }
}
