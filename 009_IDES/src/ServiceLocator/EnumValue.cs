using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EnumValue
    {
        /// <summary>The code as a number; an empty code reads as -1 (no kind).</summary>
        public static int ToInt32(DataValue code) => code == null || code.IsNull ? -1 : Convert.ToInt32(code.Value);
    }
}
