/*
 * Compares two identifiers by value, whatever their wrapper or integer width.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class IdCompare
    {
        /// <summary>
        /// Both sides are unwrapped and widened before Equals. For example, an int 5 and a long 5
        /// compare equal, although object.Equals alone would reject them.
        /// </summary>
        public static bool AreEqual(object first, object second) => Equals(Plain(first), Plain(second));
        private static object Plain(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            // An int, short or decimal becomes a long; any other type, including long and null,
            // passes through unchanged.
            return value is int || value is short || value is decimal ? (object)Convert.ToInt64(value) : value;
        }
    }
}
