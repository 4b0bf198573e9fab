using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class FieldStates
    {
        public static void SetCalculated(FieldDescriptor field, bool value) => field.IsCalculated = value;
    }
}
