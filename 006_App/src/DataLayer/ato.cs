// DataLayer proxy ato (c7)

namespace DataLayer
{
    public static partial class ato
    {
        public static MedicalServiceGroupUi.MedicalServiceCreateForm jgm() => new MedicalServiceGroupUi.MedicalServiceCreateForm();
    }
}
