/*
 * Unwraps a DataValue to its Value; any other object, null included, comes back unchanged.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DefaultKeys
    {
        public static object Resolve(object value) => value is DataValue cell ? cell.Value : value;
    }
}
