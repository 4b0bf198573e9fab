using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Converter
    {
        /// <summary>The entity that a reference column points at, or null.</summary>
        public static object ToRecord(DataValue value) => ((ReferenceValue)value).Entity;

        /// <summary>The entity that a reference column points at, or null.</summary>
        public static object GetValue(DataValue value) => ((ReferenceValue)value).Entity;

        /// <summary>The value that the rule computes for the field.</summary>
        public static object GetValue(FieldDescriptor field) => field.Value;
    }
}
