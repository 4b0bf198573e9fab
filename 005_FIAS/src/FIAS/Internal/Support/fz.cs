namespace Fias.Internal.Support
{
    internal static partial class fz
    {
        /// <summary>Reads the configuration section of the name (FIAS.Server: FIAS.Server.Configuration); a program without it keeps the defaults.</summary>
        internal static object un(string section) => System.Configuration.ConfigurationManager.GetSection(section);
    }
}
