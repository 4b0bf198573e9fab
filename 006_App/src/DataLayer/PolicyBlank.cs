// DataLayer proxy PolicyBlank (k3)

namespace DataLayer
{
    public static partial class PolicyBlank
    {
        public static readonly Columns.ColumnKey NumberField = new Columns.ColumnKey("Number");
    }
}
