namespace Fias.Internal.Support
{
    internal static partial class BooleanParser
    {
        /// <summary>The flag the text holds ("True"/"False" in any case); other text is an error.</summary>
        internal static bool Parse(string text) => bool.Parse(text);
    }
}
