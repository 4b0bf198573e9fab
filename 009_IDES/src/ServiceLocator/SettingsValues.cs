using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SettingsValues
    {
        public static string GetValue(System.Collections.Specialized.NameValueCollection settings, string name) => settings[name];
    }
}
