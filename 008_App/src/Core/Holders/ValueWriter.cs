using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ValueWriter
    {
        /// <summary>Writes the value (a plain value, another value object or an entity) into the column.</summary>
        public static void SetValue(VCLib.Entities.DataValue target, object value) => target.Value = value;

        public static void Write(VCLib.Entities.DataValue target, object value) => target.Value = value;

        public static void Assign(VCLib.Entities.DataValue target, object value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class ValueWriter
    {
        public static void ego(DataValue target, object value) => target.Value = value;

    }
}

namespace Core.Holders
{
    public static partial class ValueWriter
    {
        /// <summary>Writes the value that a rule computed for the field.</summary>
        public static void SetValue(global::Rules2.FieldDescriptor field, object value) => field.Value = value;

        public static void Write(global::Rules2.FieldDescriptor field, object value) => field.Value = value;
    }
}
