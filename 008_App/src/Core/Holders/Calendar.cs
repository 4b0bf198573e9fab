/*
 * Interval units nested in Calendar, from coarsest to finest; Year, being first, is the enum's
 * default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Calendar
    {
        public enum DateInterval
        {
            Year,
            Month,
            Day,
        }
    }
}
