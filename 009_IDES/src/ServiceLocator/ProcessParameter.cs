using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessParameter
    {
        public static object Get(VCLib.Common.Process process, string name) => process[name];
    }
}
