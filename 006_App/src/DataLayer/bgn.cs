// DataLayer proxy bgn

namespace DataLayer
{
    public static partial class bgn
    {
        /// <summary>The contract unit of the policy.</summary>
        public static VCLib.Entities.EntityData klg(VCLib.Entities.EntityData policy) => ReferralRead.Reference(policy, "ContractSubjectUnit");
    }
}
