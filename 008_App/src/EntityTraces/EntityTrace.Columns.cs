// Column keys of EntityTrace that its static constructor fills (the class uses them; no file declared them).
namespace EntityTraces
{
    public partial class EntityTrace
    {
        public static readonly Columns.ColumnKey EntityTraceIdColumn;
        public static readonly Columns.ColumnKey ActiveColumn;
        public static readonly Columns.ColumnKey MakeDateColumn;
        public static readonly Columns.ColumnKey UsersColumn;
        public static readonly Columns.ColumnKey EntitiesColumn;
        public static readonly Columns.ColumnKey EntityTraceEventsColumn;
    }
}
