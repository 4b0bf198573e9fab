using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DateConverter
    {
        public static DateTime ToDate(DataValue value) => Convert.ToDateTime(value.Value);
    }
}
