using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class AppSettingsAccess
    {
        public static System.Collections.Specialized.NameValueCollection GetAppSettings() => System.Configuration.ConfigurationManager.AppSettings;
    }
}
