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
        /// <summary>A saved entity is kept by its key; a new one is kept itself until the record is saved.</summary>
        protected override object Normalize(object value)
        {
            if (value is EntityData entity)
                return entity.Key ?? (object)entity;
            return base.Normalize(value);
        }

        public Definitions.EntityDefinition Target => ((References.ReferenceAttribute)Record.Definition.GetAttribute(Column)).Target;

        /// <summary>The referenced entity, or null when the column is empty.</summary>
        public EntityData Entity => Value == null ? null : Value as EntityData ?? Record.Store.Find(Target, Value);
    }
}

namespace Quantities
{
    [Serializable] public partial class TextValue : DataValue { }
}

namespace Identifiers
{
    [Serializable] public partial class IdValue : DataValue { }
    [Serializable] public partial class GuidValue : DataValue { }
    [Serializable] public partial class IntValue : DataValue { }
}

namespace Dates
{
    [Serializable]
    public partial class DateValue : DataValue
    {
        /// <summary>The date; an empty column reads as DateTime.MinValue, which written back leaves it empty.</summary>
        public new DateTime Value
        {
            get { return base.Value == null ? DateTime.MinValue : Convert.ToDateTime(base.Value, CultureInfo.InvariantCulture); }
            set { base.Value = value == DateTime.MinValue ? (object)null : value; }
        }

        public bool IsValueEmpty => IsEmpty;
    }
}

namespace Amounts
{
    [Serializable]
    public partial class MoneyValue : DataValue
    {
        /// <summary>The amount; an empty column reads as 0.</summary>
        public new decimal Value
        {
            get { return base.Value == null ? 0m : Convert.ToDecimal(base.Value, CultureInfo.InvariantCulture); }
            set { base.Value = value; }
        }

        public bool IsValueEmpty => IsEmpty;
    }
}

namespace ActCatalog
{
    [Serializable] public partial class CodeValue : DataValue { }
    [Serializable] public partial class StatusValue : DataValue { }
}

namespace Flags
{
    [Serializable] public partial class BoolValue : DataValue { }
}

namespace Changesets
{
    [Serializable] public partial class ChangesetValue : DataValue { }
}
