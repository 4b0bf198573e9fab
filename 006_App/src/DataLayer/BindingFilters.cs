// DataLayer proxy BindingFilters
namespace DataLayer
{
    public static partial class BindingFilters
    {
        /// <summary>The user's filter of the binding (the binding holds it).</summary>
        public static LpuItems.ReestrSelectData GetFilter(LpuItems.ReestrSelectData binding) => binding;
    }
}
