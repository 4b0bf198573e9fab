/*
 * Holds seven column keys of MassDirection; as static readonly fields without initializers, they
 * can be set only in the static constructor and read as null before it runs.
 */
namespace MassDirections
{
    // The column keys that the class resolves in its static constructor.
    public partial class MassDirection
    {
        public static readonly Columns.ColumnKey commentColumn;
        public static readonly Columns.ColumnKey directionsColumn;
        public static readonly Columns.ColumnKey isClosedColumn;
        public static readonly Columns.ColumnKey makeDateColumn;
        public static readonly Columns.ColumnKey massDirectionIdColumn;
        public static readonly Columns.ColumnKey specificationColumn;
        public static readonly Columns.ColumnKey usersColumn;
    }
}
