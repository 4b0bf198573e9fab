using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class YearConverter
    {
        public static int ToInt(DataValue year) => Convert.ToInt32(year.Value);
    }
}
