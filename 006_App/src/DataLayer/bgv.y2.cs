// DataLayer proxy bgv (y2)
namespace DataLayer
{
    public static partial class bgv
    {
        /// <summary>The policy's state flags (which of its parts were edited).</summary>
        public static __ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95 kmj(VCLib.Entities.EntityData policy) => new __ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95(policy.Record.GetValue("ImportFlags"));
    }
}
