// DataLayer proxy bgv (y1)

namespace DataLayer
{
    public static partial class bgv
    {
        /// <summary>How the policy's sums are used (1: personal sums).</summary>
        public static object kmk(VCLib.Entities.EntityData policy) => policy.Record.GetValue("UsingSumType").Value;
    }
}
