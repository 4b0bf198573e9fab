namespace Fias.Internal.Support
{
    internal sealed partial class StringComparison
    {
        /// <summary>Whether the two texts are equal.</summary>
        internal static bool IsEqual(string first, string second) => string.Equals(first, second);

        /// <summary>Whether the two texts are equal.</summary>
        internal static bool ls(string first, string second) => string.Equals(first, second);

        /// <summary>Whether the two texts differ.</summary>
        internal static bool c4143382d64e4e718531ef00176afb1b(string first, string second) => !string.Equals(first, second);
    }
}
