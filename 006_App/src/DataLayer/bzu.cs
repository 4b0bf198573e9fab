// DataLayer proxy bzu

namespace DataLayer
{
    public static partial class bzu
    {
        /// <summary>The LPU of the account.</summary>
        public static VCLib.Entities.EntityData maq(VCLib.Entities.EntityData account) => ReferralRead.Reference(account, "Lpu");
    }
}
