// Stand-in for the vendor framework's attribute sets: an attribute added by its column key.
namespace Attributes
{
    public partial class AttributeSet
    {
        public void Add(Columns.ColumnKey column)
        {
            Add(column.Name);
        }
    }
}
