namespace Core.Holders
{
    public static partial class SettingsReader
    {
        public static string GetValue(System.Collections.Specialized.NameValueCollection settings, string name) => settings[name];
    }
}
