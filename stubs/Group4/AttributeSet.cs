// Stand-in for the vendor framework's attribute sets: an attribute path (a column path) added to
// the set.
namespace Attributes
{
    public partial class AttributeSet
    {
        public void AddNewAnd(Columns.ColumnPath path)
        {
            Add(path.ToString());
        }

        public void ApplyModify(Columns.ColumnPath path)
        {
            Add(path.ToString());
        }
    }
}
