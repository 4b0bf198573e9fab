/*
 * Tests whether a data value is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class NullCheck
    {
        /// <summary>
        /// A null reference and a field that holds null are treated alike.
        /// </summary>
        public static bool IsNull(DataValue value) => value == null || value.IsNull;
    }
}
