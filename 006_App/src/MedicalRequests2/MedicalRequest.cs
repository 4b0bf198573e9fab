namespace MedicalRequests2
{
    // The names under which the medical expertise module (IdesClient) reads the request (model names in quotes).
    public partial class MedicalRequest
    {
        /// <summary>The attributes (paths) read with the entity when it is loaded.</summary>
        public global::Attributes.AttributeSet Attributes => QueryAttributes ?? (QueryAttributes = new global::Attributes.AttributeSet());

        public static readonly Domain.FieldRef IsArchiveVar = new Domain.FieldRef("IsArchive");
        public static readonly Domain.FieldRef OwnerVar = new Domain.FieldRef("Users");
        public static readonly Domain.FieldRef ExpertiseVar = new Domain.FieldRef("MedicalExpertise");
        public static readonly Domain.FieldRef ReestrDataVar = new Domain.FieldRef("MedicalRequestSchets");
        public static readonly Domain.FieldRef ViolationsVar = new Domain.FieldRef("MedicalRequestItems");

        public MedicalExpertiseModels.MedicalExpertise2 Expertise => MedicalExpertise;

        /// <summary>The cases of the request.</summary>
        public Acts.ReferenceAttribute Violations => MedicalRequestItems;
    }
}
