// DataLayer proxy FilterAccess
namespace DataLayer
{
    public static partial class FilterAccess
    {
        /// <summary>
        /// Returns the selection data's FilterText unchanged; filter must not be null.
        /// </summary>
        public static string GetFilterText(LpuItems.ReestrSelectData filter) => filter.FilterText;
    }
}
