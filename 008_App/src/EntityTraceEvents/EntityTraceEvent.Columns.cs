// Column keys of EntityTraceEvent that its static constructor fills (the class uses them; no file declared them).
namespace EntityTraceEvents
{
    public partial class EntityTraceEvent
    {
        public static readonly Columns.ColumnKey EntityTraceEventIdColumn;
        public static readonly Columns.ColumnKey ChangeTextColumn;
        public static readonly Columns.ColumnKey ChangeDateColumn;
        public static readonly Columns.ColumnKey ObjectIdColumn;
        public static readonly Columns.ColumnKey IsNewColumn;
        public static readonly Columns.ColumnKey UsersColumn;
        public static readonly Columns.ColumnKey EntityTraceColumn;
    }
}
