using System;
using System.Runtime.CompilerServices;
using VCLib.Entities;

// Stand-in for the vendor framework's field rules: the attribute that a field descriptor names.
namespace Rules2
{
    public partial class FieldDescriptor
    {
        public Columns.ColumnKey Definition => new Columns.ColumnKey(Name);
    }
}

// Stand-in for the vendor framework's field rules: the descriptor of the field that a column key names.
namespace Rules2
{
    public partial class FieldDescriptor
    {
        public static implicit operator FieldDescriptor(Columns.ColumnKey column)
        {
            return column == null ? null : new FieldDescriptor(column.Name);
        }
    }
}

// Stand-in for the vendor framework's field rules: the field read as the value object of its kind
// (the rule writes the computed value through it).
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

// Stand-in for the vendor framework's field rules: the column that a field names.
namespace Rules2
{
    public partial class FieldDescriptor
    {
        public Columns.ColumnKey Target => new Columns.ColumnKey(Name);
    }
}

// Stand-in for the vendor framework's field rules: the value that a rule computes for the field,
// and whether the field is marked calculated.
namespace Rules2
{
    public partial class FieldDescriptor
    {
        /// <summary>The value that the rule wrote for the field.</summary>
        public object Value { get; set; }

        public bool IsCalculated { get; set; }
    }
}

// Stand-in for the vendor framework's field rules: a column's value object taken as the field it holds.
namespace Rules2
{
    public partial class FieldDescriptor
    {
        /// <summary>The field of the value object's column, with the column's value.</summary>
        public static implicit operator FieldDescriptor(VCLib.Entities.DataValue cell)
        {
            return cell == null ? null : new FieldDescriptor(cell.Column) { Value = cell.Value };
        }
    }
}
