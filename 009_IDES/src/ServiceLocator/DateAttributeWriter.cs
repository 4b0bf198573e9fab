using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DateAttributeWriter
    {
        public static void Write(DataValue value, DateTime date) => value.Value = date;
    }
}
