/*
 * Reads the price record's Lpu reference and casts its Entity to Lpu2.
 */
namespace Core.Holders
{
    public static partial class LpuReader
    {
        public static global::App.Lpus.Lpu2 GetLpu(global::App.Pricing.LpuPrice price) => (global::App.Lpus.Lpu2)((global::VCLib.Entities.ReferenceValue)price.Record.GetValue("Lpu")).Entity;
    }
}
