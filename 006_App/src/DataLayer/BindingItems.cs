// DataLayer proxy BindingItems
namespace DataLayer
{
    public static partial class BindingItems
    {
        /// <summary>The chosen schets of the binding (the binding itself holds them).</summary>
        public static LpuItems.ReestrSelectData GetItems(LpuItems.ReestrSelectData binding) => binding;
    }
}
