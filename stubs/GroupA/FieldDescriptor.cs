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
