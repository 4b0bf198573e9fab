// DataLayer proxy bgv
namespace DataLayer
{
    public static partial class bgv
    {
        /// <summary>How the policy's sums are used (1: personal sums).</summary>
        public static object kmk(VCLib.Entities.EntityData policy) => policy.Record.GetValue("UsingSumType").Value;
    }
}

// DataLayer proxy bgv
namespace DataLayer
{
    public static partial class bgv
    {
        /// <summary>The policy's state flags (which of its parts were edited).</summary>
        public static __ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95 kmj(VCLib.Entities.EntityData policy) => new __ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95(policy.Record.GetValue("ImportFlags"));
    }
}

// DataLayer proxy bgv
namespace DataLayer
{
    public static partial class bgv
    {
        /// <summary>The import flags of the policy (set flags: its document came from a load).</summary>
        public static VCLib.Entities.DataValue kmh(VCLib.Entities.EntityData policy) => policy.Record.GetValue("ImportFlags");
    }
}
