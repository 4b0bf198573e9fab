using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MonthConverter
    {
        public static int ToInt(DataValue month) => Convert.ToInt32(month.Value);
    }
}
