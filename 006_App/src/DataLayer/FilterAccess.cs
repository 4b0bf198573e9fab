// DataLayer proxy FilterAccess (z3)
namespace DataLayer
{
    public static partial class FilterAccess
    {
        public static string GetFilterText(LpuItems.ReestrSelectData filter) => filter.FilterText;
    }
}
