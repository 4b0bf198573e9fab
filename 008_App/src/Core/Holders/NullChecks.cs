using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NullChecks
    {
        /// <summary>Whether the value (a value object or a plain value) is empty.</summary>
        public static bool IsNull(object value) => value == null || value is global::VCLib.Entities.DataValue cell && cell.IsNull;
    }
}

namespace Core.Holders
{
    public static partial class NullChecks
    {
        public static bool IsAssigned(DataValue value) => value != null && !value.IsNull;
    }
}
