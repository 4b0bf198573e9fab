/*
 * Returns the column key's name, while an actual path object comes from SingleColumnPathFactory.
 */
namespace Core.Holders
{
    public static partial class SingleColumnPath
    {
        public static string Create(global::Columns.ColumnKey column) => column.Name;
    }
}
