/*
 * Turns any object into text without depending on the current culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class TextConvert
    {
        /// <summary>
        /// Null stays null, and formatting uses the invariant culture; ObjectText.ToText does the
        /// same.
        /// </summary>
        public static string ToText(object value) => value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
    }
}
