using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class iz
    {
        /// <summary>The value as a number; an empty value reads as 0.</summary>
        public static int bik(DataValue value) => value == null || value.Value == null ? 0 : Convert.ToInt32(value.Value);
    }
}
