namespace Fias.Internal.Support
{
    internal static partial class ge
    {
        /// <summary>The text split at the separators.</summary>
        internal static string[] uw(string text, char[] separators) => text.Split(separators);
    }
}
