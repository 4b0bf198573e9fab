using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateDiffs
    {
        /// <summary>The number of interval boundaries between the dates (as VB's DateDiff): months counts calendar months.</summary>
        public static int Difference(Calendar.DateInterval interval, DateTime start, DateTime end)
        {
            switch (interval)
            {
                case Calendar.DateInterval.Year: return end.Year - start.Year;
                case Calendar.DateInterval.Month: return (end.Year - start.Year) * 12 + end.Month - start.Month;
                default: return (int)(end.Date - start.Date).TotalDays;
            }
        }
    }
}
