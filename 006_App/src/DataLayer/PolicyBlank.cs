// DataLayer proxy PolicyBlank

namespace DataLayer
{
    public static partial class PolicyBlank
    {
        /// <summary>
        /// A shared key for the Number column, created once when the class initializes.
        /// </summary>
        public static readonly Columns.ColumnKey NumberField = new Columns.ColumnKey("Number");
    }
}
