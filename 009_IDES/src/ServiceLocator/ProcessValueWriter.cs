using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessValueWriter
    {
        public static void SetValue(Process process, string name, object value) => process[name] = value;
    }
}
