using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class rw
    {
        /// <summary>The name as given.</summary>
        public static string cci(string name) => name;
    }
}
