/*
 * Writes the given value to the field's IsCalculated flag and does nothing else.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class FieldOptions
    {
        public static void SetRecalculate(FieldDescriptor field, bool value) => field.IsCalculated = value;
    }
}
