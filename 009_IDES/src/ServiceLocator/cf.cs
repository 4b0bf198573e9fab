using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class cf
    {
        /// <summary>The value of the process as a number, or null.</summary>
        public static int? art(VCLib.Common.Process process, string name) => process[name] == null ? (int?)null : Convert.ToInt32(process[name]);

        /// <summary>The value of the process as a flag, or null.</summary>
        public static bool? arv(VCLib.Common.Process process, string name) => process[name] == null ? (bool?)null : Convert.ToBoolean(process[name]);
    }
}
