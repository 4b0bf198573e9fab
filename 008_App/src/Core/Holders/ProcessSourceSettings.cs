namespace Core.Holders
{
    public static partial class ProcessSourceSettings
    {
        /// <summary>The key of the insurance company that processes run for (appSettings "ProcessSource"), or null.</summary>
        public static string Get() => System.Configuration.ConfigurationManager.AppSettings["ProcessSource"];
    }
}
