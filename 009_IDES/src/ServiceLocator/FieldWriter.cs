using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class FieldWriter
    {
        public static void SetInt(DataValue field, int value) => field.Value = value;
    }
}
