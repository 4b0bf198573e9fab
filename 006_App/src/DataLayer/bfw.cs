// DataLayer proxy bfw
namespace DataLayer
{
    public static partial class bfw
    {
        /// <summary>The texts of the policy's document: who issued it, its number, and the SNILS.</summary>
        public static VCLib.Entities.DataValue kjo(VCLib.Entities.EntityData policy) => policy.Record.GetValue("DocumentIssueName");

        public static VCLib.Entities.DataValue kjp(VCLib.Entities.EntityData policy) => policy.Record.GetValue("DocumentNumber");

        public static VCLib.Entities.DataValue kjq(VCLib.Entities.EntityData policy) => policy.Record.GetValue("SNILS");
    }
}
