// DataLayer proxy bgv (y6)
namespace DataLayer
{
    public static partial class bgv
    {
        /// <summary>The import flags of the policy (set flags: its document came from a load).</summary>
        public static VCLib.Entities.DataValue kmh(VCLib.Entities.EntityData policy) => policy.Record.GetValue("ImportFlags");
    }
}
