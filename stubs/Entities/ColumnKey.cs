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

// Stand-in for the vendor framework's column keys (members that the IDES kernel fragment calls):
// the columns of an expertise error (IDES.EXPERTISE_ERROR) that its holder brings along.
namespace Columns
{
    public partial class ColumnKey
    {
        public static readonly ColumnKey ErrorCode = new ColumnKey("Code");
        public static readonly ColumnKey Period = new ColumnKey("DateAdd");
        public static readonly ColumnKey Stage = new ColumnKey("ErrorType");
        public static readonly ColumnKey Unit = new ColumnKey("ChargeType");
        public static readonly ColumnKey KsgCode = new ColumnKey("FOMScode");
    }
}
