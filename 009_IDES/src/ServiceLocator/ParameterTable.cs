using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ParameterTable
    {
        public static void Add(Hashtable table, string name, object value) => table.Add(name, value);
    }
}
