using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Conditions
    {
        /// <summary>Whether the column's value object holds a value.</summary>
        public static bool Check(DataValue state) => state != null && !state.IsNull;
    }
}
