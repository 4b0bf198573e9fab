using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessValues
    {
        public static object GetValue(Process process, string name) => process[name];
    }
}
