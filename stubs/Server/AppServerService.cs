// Stand-in for the vendor framework's application server actions: the base period of a record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace AppServerService
{
    public static partial class ActionService
    {
        /// <summary>Sets the base period: the first day of the month of the date.</summary>
        public static void SetBasePeriod(Dates.DateValue period, DateTime date) => period.Value = new DateTime(date.Year, date.Month, 1);
    }
}
