/*
 * Sets a flag value object's inner value to the given bool, with no checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StateWriter
    {
        public static void SetFlag(BoolValue target, bool value) => target.Value = value;
    }
}
