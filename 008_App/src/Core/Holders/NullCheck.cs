/*
 * Counts a missing DataValue and one with IsNull set alike as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NullCheck
    {
        public static bool IsNull(DataValue value) => value == null || value.IsNull;
    }
}
