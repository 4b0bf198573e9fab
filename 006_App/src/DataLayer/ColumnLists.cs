// DataLayer proxy ColumnLists

namespace DataLayer
{
    public static partial class ColumnLists
    {
        public static Metadata.ColumnList Create() => new Metadata.ColumnList();
    }
}
