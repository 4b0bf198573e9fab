// DataLayer proxy bzv

namespace DataLayer
{
    public static partial class bzv
    {
        /// <summary>The LPU contract of the link.</summary>
        public static VCLib.Entities.EntityData mat(VCLib.Entities.EntityData link) => ReferralRead.Reference(link, "LpuContract");
    }
}
