using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class Clock
    {
        public static DateTime GetNow() => DateTime.Now;

        public static DateTime Now() => DateTime.Now;
    }
}
