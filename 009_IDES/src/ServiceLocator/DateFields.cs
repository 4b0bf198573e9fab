using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DateFields
    {
        public static void SetValue(DataValue field, DateTime value) => field.Value = value;
    }
}
