using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using Collections2;
using Definitions;
using Sessions;

namespace Core.Holders
{
    public static partial class Converter
    {
        /// <summary>The entity that a reference column points at (null when empty); another value object is returned as it is.</summary>
        public static object ToEntity(VCLib.Entities.DataValue value) => value is VCLib.Entities.ReferenceValue reference ? reference.Entity : value;
    }
}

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

namespace Core.Holders
{
    public static partial class Converter
    {
        /// <summary>The list that a calculated collection field holds, created empty on first use.</summary>
        public static object ToEntity(global::Rules2.FieldDescriptor field)
        {
            if (field.Value == null)
                field.Value = new global::Acts.ItemList();
            return field.Value;
        }
    }
}

namespace Core.Holders
{
    public static partial class Converter
    {
        public static object ecv(DataValue value) => value is ReferenceValue reference ? reference.Entity : value;

        /// <summary>The value that a rule computed for the field.</summary>
        public static object Resolve(global::Rules2.FieldDescriptor field) => field.Value;
    }
}

namespace Core.Holders
{
    public static partial class Converter
    {
        /// <summary>The referenced entity of a reference column; the value object of any other column.</summary>
        public static object Resolve(global::VCLib.Entities.DataValue value) => value is global::VCLib.Entities.ReferenceValue reference ? reference.Entity : (object)value;

        public static object ToValue(global::VCLib.Entities.DataValue value) => Resolve(value);

        /// <summary>The entity that a reference column points at, or null.</summary>
        public static object ToObject(global::VCLib.Entities.DataValue value) => ((global::VCLib.Entities.ReferenceValue)value).Entity;

        public static object Unwrap(global::VCLib.Entities.DataValue value) => ((global::VCLib.Entities.ReferenceValue)value).Entity;

        public static object Convert(global::VCLib.Entities.DataValue value) => Resolve(value);

        /// <summary>The list that a calculated collection field holds, created empty on first use.</summary>
        public static object Convert(global::Rules2.FieldDescriptor field)
        {
            if (field.Value == null)
                field.Value = new global::Acts.EntityList();
            return field.Value;
        }
    }
}
