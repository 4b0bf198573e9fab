using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ReferenceFields
    {
        public static void SetValue(DataValue field, object value) => field.Value = value;
    }
}
