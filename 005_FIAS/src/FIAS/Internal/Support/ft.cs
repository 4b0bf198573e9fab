namespace Fias.Internal.Support
{
    internal static partial class ft
    {
        /// <summary>Compares two texts character by character.</summary>
        internal static int ud(string first, string second) => string.CompareOrdinal(first, second);
    }
}
