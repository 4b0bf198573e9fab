using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Clock
    {
        public static System.DateTime Now() => System.DateTime.Now;

        public static System.DateTime GetNow() => System.DateTime.Now;
    }
}

namespace Core.Holders
{
    public static partial class Clock
    {
        public static DateTime Today() => DateTime.Today;
    }
}
