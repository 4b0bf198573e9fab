// DataLayer proxy bzc

namespace DataLayer
{
    public static partial class bzc
    {
        /// <summary>The record of the direction's execution (a closed direction has one).</summary>
        public static VCLib.Entities.EntityData lzj(VCLib.Entities.EntityData direction) => ReferralRead.Reference(direction, "ReserveExecuteInfo");
    }
}
