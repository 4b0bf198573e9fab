/*
 * Treats a missing value object and one marked IsNull alike as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MoneyValues
    {
        public static bool IsNull(DataValue value) => value == null || value.IsNull;
    }
}
