// Column keys of ActItemError that its static constructor fills (the class uses them; no file declared them).
namespace Expertise
{
    public partial class ActItemError
    {
        public static readonly Columns.ColumnKey ActItemErrorIdProperty;
        public static readonly Columns.ColumnKey SchetActItemProperty;
        public static readonly Columns.ColumnKey ExpertiseErrorProperty;
    }
}
