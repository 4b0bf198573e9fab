/*
 * Sets a field descriptor's IsCalculated flag to the given bool; SetFlag and SetCalculated make
 * the same assignment, and neither touches the field's Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class FieldStates
    {
        /// <summary>Marks the field as calculated without a value.</summary>
        public static void SetFlag(global::Rules2.FieldDescriptor field, bool flag) => field.IsCalculated = flag;
    }
}

namespace Core.Holders
{
    public static partial class FieldStates
    {
        public static void SetCalculated(FieldDescriptor field, bool value) => field.IsCalculated = value;
    }
}
