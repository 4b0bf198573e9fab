using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class FieldState
    {
        public static bool IsEmpty(DataValue field) => field.IsNull;
    }
}
