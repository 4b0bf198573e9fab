// Column keys of ReserveExecuteInfo that its static constructor fills (the class uses them; no file declared them).
namespace Warranty.ReserveExecute
{
    public partial class ReserveExecuteInfo
    {
        public static readonly Columns.ColumnKey ReserveExecuteInfoIdKey;
        public static readonly Columns.ColumnKey MakeDateKey;
        public static readonly Columns.ColumnKey CommentKey;
        public static readonly Columns.ColumnKey ExecTypeKey;
        public static readonly Columns.ColumnKey UsersKey;
        public static readonly Columns.ColumnKey DirectionKey;
    }
}
