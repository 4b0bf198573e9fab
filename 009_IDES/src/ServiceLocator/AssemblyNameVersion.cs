using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class AssemblyNameVersion
    {
        public static Version GetVersion(System.Reflection.AssemblyName name) => name.Version;
    }
}
