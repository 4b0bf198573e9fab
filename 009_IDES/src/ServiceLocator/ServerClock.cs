using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ServerClock
    {
        public static DateTime GetNow() => DateTime.Now;
    }
}
