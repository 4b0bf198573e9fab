namespace MedicalExpertiseModels
{
    // The names under which the medical expertise module (IdesClient) reads the expertise (model names in quotes).
    public partial class MedicalExpertise2
    {
        public static readonly Domain.FieldRef IsArchiveVar = new Domain.FieldRef("IsArchive");
        public static readonly Domain.FieldRef OwnerVar = new Domain.FieldRef("Users");
        public static readonly Domain.FieldRef FolderVar = new Domain.FieldRef("MedicalExpertiseFolder");

        /// <summary>The folder the expertise is kept in.</summary>
        public Domain.ExpertiseFolder Folder
        {
            get => Domain.ExpertiseFolder.Of(MedicalExpertiseFolder());
            set => SetMedicalExpertiseFolder((MedicalExpertiseFolderModels.MedicalExpertiseFolder)value?.Entity);
        }

        /// <summary>Whether the expertise is not stored yet.</summary>
        public new bool IsNew => base.IsNew();
    }
}
