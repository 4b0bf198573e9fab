namespace Fias.Internal.Support
{
    internal static partial class ValueConverter
    {
        /// <summary>The whole number the text holds.</summary>
        internal static long ToInteger(string text) => long.Parse(text, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>The whole number the text holds.</summary>
        internal static long Get(string text) => long.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
    }
}
