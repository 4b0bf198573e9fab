// DataLayer proxy Singleton352

namespace DataLayer
{
    public static partial class Singleton352
    {
        /// <summary>Adds a column showing the path.</summary>
        public static void AddColumn(Metadata.ColumnList columns, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => columns.Add(path);
    }
}
