/*
 * Widens an int to decimal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class gh
    {
        /// <summary>
        /// The conversion is implicit and exact.
        /// </summary>
        public static decimal bbp(int value) => value;
    }
}
