using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DateFieldValues
    {
        public static DateTime GetValue(DataValue field) => ((Dates.DateValue)field).Value;
    }
}
