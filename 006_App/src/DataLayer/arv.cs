// DataLayer proxy arv

namespace DataLayer
{
    public static partial class arv
    {
        /// <summary>The contract program of the case (or of the direction).</summary>
        public static VCLib.Entities.EntityData jcx(VCLib.Entities.EntityData entity) => VCLib.Entities.EntityData.ReadPath(entity, new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractProgram")) as VCLib.Entities.EntityData;
    }
}
