// Stand-in for the vendor framework's column keys: where a file keeps a column key as its name,
// the key gives its name.
namespace Columns
{
    public partial class ColumnKey
    {
        public static implicit operator string(ColumnKey key)
        {
            return key == null ? null : key.Name;
        }
    }
}
