using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class AssemblyNames
    {
        public static System.Reflection.AssemblyName GetName(System.Reflection.Assembly assembly) => assembly.GetName();
    }
}
