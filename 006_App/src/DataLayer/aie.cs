// DataLayer proxy aie (w5)

namespace DataLayer
{
    public static partial class aie
    {
        public static global::Ides.MedicalExpertise.MedicalExpertiseFolderForm igb() => new global::Ides.MedicalExpertise.MedicalExpertiseFolderForm();
    }
}
