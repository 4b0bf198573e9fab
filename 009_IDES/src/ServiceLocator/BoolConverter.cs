/*
 * Reads a data value as a bool. A null or empty value gives false, and anything else goes through
 * Convert.ToBoolean.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class BoolConverter
    {
        public static bool ToBoolean(DataValue value) => value != null && !value.IsNull && Convert.ToBoolean(value.Value);
    }
}
