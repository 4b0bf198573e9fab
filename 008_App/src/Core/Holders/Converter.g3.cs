using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Converter
    {
        public static object ecv(DataValue value) => value is ReferenceValue reference ? reference.Entity : value;

        /// <summary>The value that a rule computed for the field.</summary>
        public static object Resolve(global::Rules2.FieldDescriptor field) => field.Value;
    }
}
