// DataLayer proxy ato

namespace DataLayer
{
    public static partial class ato
    {
        /// <summary>
        /// Each call returns a fresh MedicalServiceCreateForm, never a shared instance.
        /// </summary>
        public static MedicalServiceGroupUi.MedicalServiceCreateForm jgm() => new MedicalServiceGroupUi.MedicalServiceCreateForm();
    }
}
