/*
 * Turns a data value into text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class et
    {
        /// <summary>
        /// A null reference or a field that holds null gives null; otherwise the value's own
        /// ToString is used.
        /// </summary>
        public static string axx(VCLib.Entities.DataValue value) => value == null || value.IsNull ? null : value.ToString();
    }
}
