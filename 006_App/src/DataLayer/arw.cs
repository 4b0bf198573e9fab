// DataLayer proxy arw

namespace DataLayer
{
    public static partial class arw
    {
        /// <summary>The contract unit of the contract program.</summary>
        public static VCLib.Entities.EntityData jcz(VCLib.Entities.EntityData contractProgram) => contractProgram == null ? null : VCLib.Entities.EntityData.ReadPath(contractProgram, new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubjectUnit")) as VCLib.Entities.EntityData;
    }
}
