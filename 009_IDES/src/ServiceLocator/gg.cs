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
    public static partial class gg
    {
        /// <summary>
        /// The conversion is implicit and exact.
        /// </summary>
        public static decimal bbn(int value) => value;
    }
}
