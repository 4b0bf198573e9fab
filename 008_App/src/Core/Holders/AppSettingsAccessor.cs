namespace Core.Holders
{
    public static partial class AppSettingsAccessor
    {
        public static System.Collections.Specialized.NameValueCollection Get() => System.Configuration.ConfigurationManager.AppSettings;
    }
}
