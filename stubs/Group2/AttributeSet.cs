// Stand-in for the vendor framework's attribute sets: a column (or a path of columns) added to the
// attributes that a request reads or changes.
namespace Attributes
{
    public partial class AttributeSet
    {
        public void AddExpression(Columns.ColumnKey column)
        {
            Add(column.Name);
        }

        /// <summary>Adds the column to the attributes that the request may change.</summary>
        public void ApplyModify(Columns.ColumnKey column)
        {
            Add(column.Name);
        }
    }
}
