using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class IntConverter
    {
        /// <summary>The value as a number; an empty value reads as -1 (no type).</summary>
        public static int ToInt32(DataValue value) => value == null || value.IsNull ? -1 : Convert.ToInt32(value.Value);
    }
}
