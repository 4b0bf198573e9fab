/*
 * Gives the month field of a schet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SchetMonthReader
    {
        /// <summary>
        /// Returns the Month field itself rather than its value.
        /// </summary>
        public static DataValue GetMonth(Billing2.Invoice schet) => schet.Month;
    }
}
