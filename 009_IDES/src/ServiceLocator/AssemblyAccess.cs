using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class AssemblyAccess
    {
        public static System.Reflection.Assembly GetExecutingAssembly() => System.Reflection.Assembly.GetExecutingAssembly();
    }
}
