/*
 * Turns any object into text without depending on the current culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ObjectText
    {
        /// <summary>
        /// Null stays null instead of becoming an empty string; the invariant culture writes 1.5 as
        /// "1.5" on every machine.
        /// </summary>
        public static string ToText(object value) => value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
    }
}
