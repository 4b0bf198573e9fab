// DataLayer proxy AttributeSetHelper

namespace DataLayer
{
    public static partial class AttributeSetHelper
    {
        public static void Add(Attributes.AttributeSet set, Columns.ColumnKey column) => set.Add(column.Name);
    }
}
