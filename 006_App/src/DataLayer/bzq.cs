// DataLayer proxy bzq

namespace DataLayer
{
    public static partial class bzq
    {
        /// <summary>The LPU service reserved.</summary>
        public static VCLib.Entities.EntityData mai(VCLib.Entities.EntityData reserve) => ReferralRead.Reference(reserve, "LpuService");
    }
}
