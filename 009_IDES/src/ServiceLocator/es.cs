/*
 * Gives the name of an exception condition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class es
    {
        /// <summary>
        /// Returns the Name value itself rather than its text.
        /// </summary>
        public static Quantities.TextValue axv(ExceptionConditions.ExceptionCondition condition) => condition.Name();
    }
}
