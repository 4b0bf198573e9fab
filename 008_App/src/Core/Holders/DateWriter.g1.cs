using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateWriter
    {
        public static void SetDate(DataValue target, DateTime value) => target.Value = value;
    }
}
