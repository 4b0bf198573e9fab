namespace Fias.Internal.Support
{
    internal static partial class ez
    {
        /// <summary>The program's appSettings.</summary>
        internal static System.Collections.Specialized.NameValueCollection dfff859d9c3c47ddaef755e55f5047b0() => System.Configuration.ConfigurationManager.AppSettings;
    }
}
