// Column keys of ItemRejectedByHand that its static constructor fills (the class uses them; no file declared them).
namespace IdesItems
{
    public partial class ItemRejectedByHand
    {
        public static readonly Columns.ColumnKey ItemRejectedByHandIdColumn;
        public static readonly Columns.ColumnKey MakeDateColumn;
        public static readonly Columns.ColumnKey UsersColumn;
        public static readonly Columns.ColumnKey SchetSluchColumn;
    }
}
