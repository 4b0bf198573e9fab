// Stand-in for the vendor framework's field rules: the column that a field names.
namespace Rules2
{
    public partial class FieldDescriptor
    {
        public Columns.ColumnKey Target => new Columns.ColumnKey(Name);
    }
}
