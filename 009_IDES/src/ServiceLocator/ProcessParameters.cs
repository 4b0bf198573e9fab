using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessParameters
    {
        public static object GetValue(VCLib.Common.Process process, string name) => process[name];
    }
}
