/*
 * Gives the year field of a schet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SchetYearReader
    {
        /// <summary>
        /// Returns the Year field itself rather than its value.
        /// </summary>
        public static DataValue GetYear(Billing2.Invoice schet) => schet.Year;
    }
}
