// DataLayer proxy bsz

namespace DataLayer
{
    public static partial class bsz
    {
        /// <summary>The invoice (medical expertise schet) of the expertise item a line belongs to.</summary>
        public static VCLib.Entities.EntityData llu(VCLib.Entities.EntityData owner) => owner == null || owner.Definition.GetAttribute("MedicalExpertiseSchet") == null ? null : VCLib.Entities.EntityGraph.Reference(owner, "MedicalExpertiseSchet");
    }
}
