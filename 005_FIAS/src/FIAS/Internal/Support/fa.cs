namespace Fias.Internal.Support
{
    internal static partial class fa
    {
        /// <summary>The setting of the name, or null.</summary>
        internal static string st(System.Collections.Specialized.NameValueCollection settings, string name) => settings[name];
    }
}
