using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessParameterSetter
    {
        public static void SetParameter(VCLib.Common.Process process, string name, object value) => process[name] = value;
    }
}
