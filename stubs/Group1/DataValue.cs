// Stand-in for the vendor framework's field values: writing a value, and reading it as a type.
using System;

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
