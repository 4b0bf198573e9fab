namespace Fias.Internal.Support
{
    internal sealed partial class GuidConverter
    {
        /// <summary>The identifier the text holds.</summary>
        internal static System.Guid ToGuid(string text) => System.Guid.Parse(text);

        /// <summary>The identifier the text holds.</summary>
        internal static System.Guid Parse(string text) => System.Guid.Parse(text);

        /// <summary>The identifier the text holds.</summary>
        internal static System.Guid GetString(string text) => System.Guid.Parse(text);
    }
}
