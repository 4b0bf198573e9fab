// DataLayer proxy bzv (y1)

namespace DataLayer
{
    public static partial class bzv
    {
        /// <summary>The LPU contract of the link.</summary>
        public static VCLib.Entities.EntityData mat(VCLib.Entities.EntityData link) => ReferralRead.Reference(link, "LpuContract");
    }
}
