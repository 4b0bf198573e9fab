using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class HashtableWriter
    {
        public static void Set(Hashtable table, string name, object value) => table[name] = value;
    }
}
