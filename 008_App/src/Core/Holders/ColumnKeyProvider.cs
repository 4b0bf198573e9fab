/*
 * Builds a new ColumnDefinition, not a ColumnKey, for the name.
 */
namespace Core.Holders
{
    public static partial class ColumnKeyProvider
    {
        public static Columns.ColumnDefinition GetColumn(string name) => new Columns.ColumnDefinition(name);
    }
}
