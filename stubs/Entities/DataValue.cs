using System;

// Stand-in for the vendor framework's field values: writing a value, and reading it as a type.
namespace VCLib.Entities
{
    public partial class DataValue
    {
        public void SetValue(object value)
        {
            Value = value;
        }

        /// <summary>The value as the type; an empty value gives the type's default.</summary>
        public T GetValue<T>()
        {
            return Value == null ? default(T) : (T)Convert.ChangeType(Value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

// Stand-in for the vendor framework's field values as the FIAS entities (004_Fias) read them: the
// stored value unwrapped (a reference column gives the entity it points at).
namespace VCLib.Entities
{
    public partial class DataValue
    {
        /// <summary>The column's value; for a reference column, the referenced entity (null when empty).</summary>
        public object GetValue() => this is ReferenceValue reference ? reference.Entity : Value;
    }
}
