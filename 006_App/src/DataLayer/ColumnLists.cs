// DataLayer proxy ColumnLists (y3)

namespace DataLayer
{
    public static partial class ColumnLists
    {
        public static Metadata.ColumnList Create() => new Metadata.ColumnList();
    }
}
