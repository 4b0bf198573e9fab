// DataLayer proxy azf
using GEst.UI;

namespace DataLayer
{
    public static partial class azf
    {
        /// <summary>
        /// A null field clears DataAttribute; any other name is wrapped in a new ColumnKey.
        /// </summary>
        public static void f526a94c9dc44f65bd555a414e559c39(DbcListView2 list, string field) => list.DataAttribute = field == null ? null : new Columns.ColumnKey(field);
    }
}
