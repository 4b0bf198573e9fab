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
        public static bool IsAssigned(DataValue value) => value != null && !value.IsNull;
    }
}
