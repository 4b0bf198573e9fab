/*
 * Writes any object into a data value in place, with no conversion done here; a null data value
 * throws NullReferenceException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityStateSetter
    {
        public static void SetValue(DataValue value, object newValue) => value.Value = newValue;
    }
}

namespace ServiceLocator
{
    public static partial class EntityStateSetter
    {
    }
}
