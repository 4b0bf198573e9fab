using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringFormatter
    {
        public static string Format(string format, object first, object second) => string.Format(format, first, second);
    }
}
