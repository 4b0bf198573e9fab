// Column keys of ItemAcceptedByHand that its static constructor fills (the class uses them; no file declared them).
namespace ItemAcceptance
{
    public partial class ItemAcceptedByHand
    {
        public static readonly Columns.ColumnKey ItemAcceptedByHandIdKey;
        public static readonly Columns.ColumnKey AcceptedDateKey;
        public static readonly Columns.ColumnKey SchetActItemKey;
        public static readonly Columns.ColumnKey UsersKey;
    }
}
