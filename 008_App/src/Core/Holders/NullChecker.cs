/*
 * Null, or a DataValue with IsNull set, counts as null; any other object, even one of another
 * type, does not.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NullChecker
    {
        public static bool IsNull(object value) => value == null || value is global::VCLib.Entities.DataValue cell && cell.IsNull;
    }
}
