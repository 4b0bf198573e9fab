// Stand-in for the vendor framework's field rules: the attribute that a field descriptor names.
namespace Rules2
{
    public partial class FieldDescriptor
    {
        public Columns.ColumnKey Definition => new Columns.ColumnKey(Name);
    }
}
