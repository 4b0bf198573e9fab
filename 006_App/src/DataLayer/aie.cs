// DataLayer proxy aie

namespace DataLayer
{
    public static partial class aie
    {
        /// <summary>
        /// Creates a new MedicalExpertiseFolderForm on every call, and nothing is cached here.
        /// </summary>
        public static global::Ides.MedicalExpertise.MedicalExpertiseFolderForm igb() => new global::Ides.MedicalExpertise.MedicalExpertiseFolderForm();
    }
}
