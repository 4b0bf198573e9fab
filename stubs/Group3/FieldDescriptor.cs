// Stand-in for the vendor framework's field rules: the field read as the value object of its kind
// (the rule writes the computed value through it).
using System;
using System.Runtime.CompilerServices;
using VCLib.Entities;

namespace Rules2
{
    public partial class FieldDescriptor
    {
        private static readonly ConditionalWeakTable<Record, FieldDescriptor> Fields = new ConditionalWeakTable<Record, FieldDescriptor>();

        public static explicit operator Amounts.MoneyValue(FieldDescriptor field)
        {
            return field.AsValue<Amounts.MoneyValue>();
        }

        /// <summary>A value object of the field; what is written into it becomes the field's value.</summary>
        public T AsValue<T>() where T : DataValue, new()
        {
            Record record = new Record(null, true);
            record.Set(Name, Value);
            Fields.Add(record, this);
            return new T { Record = record, Column = Name };
        }

        /// <summary>The field whose value object (AsValue) the cell is, or null.</summary>
        public static FieldDescriptor Of(DataValue cell)
        {
            return cell != null && cell.Record != null && Fields.TryGetValue(cell.Record, out FieldDescriptor field) ? field : null;
        }
    }
}
