// DataLayer proxy AudioChannel

namespace DataLayer
{
    public static partial class AudioChannel
    {
        /// <summary>The name written the way names are (each part capitalized).</summary>
        public static string Normalize(string name) => App.Names.NameFormatter.FormatName(name);
    }
}
