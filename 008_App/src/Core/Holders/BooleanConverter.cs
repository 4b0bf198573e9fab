/*
 * Uses Convert.ToBoolean: null gives false, nonzero numbers give true, and unparsable strings
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BooleanConverter
    {
        public static bool ToBoolean(DataValue value) => Convert.ToBoolean(value.Value);
    }
}
