// DataLayer proxy atp

namespace DataLayer
{
    public static partial class atp
    {
        /// <summary>
        /// The as-cast yields null when the link box's BoundValue is not an EntityData.
        /// </summary>
        public static VCLib.Entities.EntityData jgp(MedicalServiceGroupUi.MedicalServiceCreateForm form) => form.GroupLinkBox.BoundValue as VCLib.Entities.EntityData;
    }
}
