namespace Core.Holders
{
    public static partial class DataSourceSettings
    {
        /// <summary>The key of the main insurance company whose data the program shows (appSettings "DataSource"), or null.</summary>
        public static string Get() => System.Configuration.ConfigurationManager.AppSettings["DataSource"];
    }
}
