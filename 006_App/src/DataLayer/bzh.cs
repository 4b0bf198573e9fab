// DataLayer proxy bzh

namespace DataLayer
{
    public static partial class bzh
    {
        /// <summary>The account the direction is issued on.</summary>
        public static VCLib.Entities.EntityData lzr(VCLib.Entities.EntityData direction) => ReferralRead.Reference(direction, "Account");
    }
}
