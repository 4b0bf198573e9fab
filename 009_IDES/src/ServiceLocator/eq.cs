using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class eq
    {
        /// <summary>The code as a number; an empty code reads as 0.</summary>
        public static int axr(VCLib.Entities.DataValue code) => code == null || code.IsNull ? 0 : Convert.ToInt32(code.Value);
    }
}
