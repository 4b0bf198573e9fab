// DataLayer proxy atp (c7)

namespace DataLayer
{
    public static partial class atp
    {
        public static VCLib.Entities.EntityData jgp(MedicalServiceGroupUi.MedicalServiceCreateForm form) => form.GroupLinkBox.BoundValue as VCLib.Entities.EntityData;
    }
}
