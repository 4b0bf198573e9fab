// Stand-in for the vendor framework's field values: each column of a loaded record is reached
// through one value object bound to the record and the column (TextValue, IdValue, DateValue ...).
using System;
using System.Globalization;
using VCLib.Entities;

namespace VCLib.Entities
{
    [Serializable]
    public partial class DataValue
    {
        public Record Record { get; internal set; }
        public string Column { get; internal set; }

        public object Value
        {
            get { return Record.Get(Column); }
            set { Record.Set(Column, Normalize(value)); }
        }

        public bool IsNull => Value == null;
        public bool IsEmpty => Value == null || Value as string == "";
        public bool IsChanged => Record.IsChanged(Column);

        /// <summary>The raw value that the store keeps for a value given to the column.</summary>
        protected virtual object Normalize(object value)
        {
            return value is DataValue other ? other.Value : value;
        }

        public override string ToString() => Convert.ToString(Value, CultureInfo.CurrentCulture) ?? "";
    }

    /// <summary>A reference to another entity: the column keeps the target's key.</summary>
    [Serializable]
    public partial class ReferenceValue : DataValue
    {
        protected override object Normalize(object value)
        {
            if (value is EntityData entity)
                return entity.Key;
            return base.Normalize(value);
        }

        public Definitions.EntityDefinition Target => ((References.ReferenceAttribute)Record.Definition.GetAttribute(Column)).Target;

        /// <summary>The referenced entity, or null when the column is empty.</summary>
        public EntityData Entity => Value == null ? null : Record.Store.Find(Target, Value);
    }
}

namespace Quantities
{
    [Serializable] public class TextValue : DataValue { }
}

namespace Identifiers
{
    [Serializable] public class IdValue : DataValue { }
    [Serializable] public class GuidValue : DataValue { }
    [Serializable] public class IntValue : DataValue { }
}

namespace Dates
{
    [Serializable] public class DateValue : DataValue { }
}

namespace Amounts
{
    [Serializable] public class MoneyValue : DataValue { }
}

namespace ActCatalog
{
    [Serializable] public class CodeValue : DataValue { }
    [Serializable] public class StatusValue : DataValue { }
}

namespace Flags
{
    [Serializable] public class BoolValue : DataValue { }
}

namespace Changesets
{
    [Serializable] public class ChangesetValue : DataValue { }
}
