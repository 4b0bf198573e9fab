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
