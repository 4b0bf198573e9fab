// DataLayer proxy bzw

namespace DataLayer
{
    public static partial class bzw
    {
        /// <summary>The contract unit of the direction.</summary>
        public static VCLib.Entities.EntityData maw(VCLib.Entities.EntityData direction) => ReferralRead.Reference(direction, "ContractSubjectUnit");
    }
}
