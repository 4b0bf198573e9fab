/*
 * Returns the LpuPriceId of an LPU price.
 */
namespace Core.Holders
{
    public static partial class pr
    {
        public static global::Identifiers.IdValue edk(global::App.Pricing.LpuPrice price) => price.LpuPriceId;
    }
}
