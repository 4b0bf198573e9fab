using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CalendarHelper
    {
        public static int DaysInMonth(int year, int month) => DateTime.DaysInMonth(year, month);
    }
}
