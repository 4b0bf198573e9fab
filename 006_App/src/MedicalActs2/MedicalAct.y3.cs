namespace MedicalActs2
{
    // The names under which the medical expertise module (IdesClient) reads the act (model names in quotes).
    public partial class MedicalAct
    {
        public static readonly Domain.FieldRef IsArchiveVar = new Domain.FieldRef("IsArchive");
        public static readonly Domain.FieldRef OwnerVar = new Domain.FieldRef("Users");
        public static readonly Domain.FieldRef SchetVar = new Domain.FieldRef("Schet");
        public static readonly Domain.FieldRef RequestVar = new Domain.FieldRef("MedicalRequest");
        public static readonly Domain.FieldRef ActTypeVar = new Domain.FieldRef("ActType");

        public MedicalRequests2.MedicalRequest Request => MedicalRequest;

        /// <summary>Whether the act is closed (confirmed).</summary>
        public Domain.FieldValue IsClosed => new Domain.FieldValue(this, "IsConfirm");

        public Domain.FieldValue ArchiveState => new Domain.FieldValue(this, "IsArchive");

        /// <summary>The date the act is paid on.</summary>
        public Domain.FieldValue Payment => new Domain.FieldValue(this, "DateOfPay");
    }
}
