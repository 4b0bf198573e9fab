namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wf
    {
        /// <summary>Reads the configuration section of the name (IDES.Server: IDES.Server.Configuration); a program without it keeps the defaults.</summary>
        internal static object ckt(string section)
        {
            return System.Configuration.ConfigurationManager.GetSection(section);
        }
    }
}
