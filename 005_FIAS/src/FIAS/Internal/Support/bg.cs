namespace Fias.Internal.Support
{
    internal static partial class bg
    {
        /// <summary>Whether the text contains the part.</summary>
        internal static bool mi(string text, string part) => text.Contains(part);
    }
}
