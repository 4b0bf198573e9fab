using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class DateComparer
    {
        public static bool IsBefore(DateTime a, DateTime b) => a < b;

        public static bool IsAfter(DateTime a, DateTime b) => a > b;

        public static bool IsSame(DateTime a, DateTime b) => a == b;

        public static bool IsNotBefore(DateTime a, DateTime b) => a >= b;

        public static bool IsOnOrBefore(DateTime a, DateTime b) => a <= b;

        public static bool IsOnOrAfter(DateTime a, DateTime b) => a >= b;
    }
}

namespace Core.Holders
{
    public static partial class DateComparer
    {
        public static bool IsNotAfter(DateTime a, DateTime b) => a <= b;
    }
}

namespace Core.Holders
{
    public static partial class DateComparer
    {
        public static bool IsGreater(System.DateTime? a, System.DateTime? b) => a > b;

        public static bool IsBefore(System.DateTime? a, System.DateTime? b) => a < b;
    }
}
