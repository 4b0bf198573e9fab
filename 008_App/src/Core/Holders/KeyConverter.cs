/*
 * Unwraps a DataValue cell to its Value; any other object, null included, is returned as is.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class KeyConverter
    {
        public static object ToKey(object value) => value is DataValue cell ? cell.Value : value;
    }
}
