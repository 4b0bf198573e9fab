/*
 * Declares LpuGroup's column keys as static readonly ColumnKey fields; though each name ends in
 * Name, the field holds a key, not a string, and only the static constructor or a field
 * initializer can set it.
 */
namespace LpuGroups
{
    // The column keys that the class resolves in its static constructor.
    public partial class LpuGroup
    {
        public static readonly Columns.ColumnKey childrenName;
        public static readonly Columns.ColumnKey leftIndexName;
        public static readonly Columns.ColumnKey lpuGroupIdName;
        public static readonly Columns.ColumnKey lpusName;
        public static readonly Columns.ColumnKey nameName;
        public static readonly Columns.ColumnKey parentIdName;
        public static readonly Columns.ColumnKey rightIndexName;
        public static readonly Columns.ColumnKey treeLevelName;
    }
}
