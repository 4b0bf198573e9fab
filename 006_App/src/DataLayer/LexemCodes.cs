// DataLayer proxy LexemCodes

namespace DataLayer
{
    public static partial class LexemCodes
    {
        /// <summary>
        /// One shared column key named Item, built once when the class loads.
        /// </summary>
        public static readonly Columns.ColumnKey ItemField = new Columns.ColumnKey("Item");
    }
}
