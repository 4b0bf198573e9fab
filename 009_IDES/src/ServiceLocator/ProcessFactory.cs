using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessFactory
    {
        public static VCLib.Common.Process CreateProcess(string name) => new VCLib.Common.Process(name);
    }
}
