namespace Clinic.Medical
{
    // The names under which the medical expertise module (IdesClient) reads the main act (model names in quotes).
    public partial class MedicalAct
    {
        /// <summary>The attributes (paths) read with the entity when it is loaded.</summary>
        public global::Attributes.AttributeSet Attributes => QueryAttributes ?? (QueryAttributes = new global::Attributes.AttributeSet());

        public static readonly Domain.FieldRef MedicalActsVar = new Domain.FieldRef("MedicalActs");
        public static readonly Domain.FieldRef ActTypeVar = new Domain.FieldRef("ActType");

        /// <summary>Whether the act is closed (confirmed).</summary>
        public Domain.FieldValue IsClosed => new Domain.FieldValue(this, "IsConfirm");

        public Domain.FieldValue ArchiveState => new Domain.FieldValue(this, "IsArchive");

        /// <summary>The date the act is paid on.</summary>
        public Domain.FieldValue Payment => new Domain.FieldValue(this, "DateOfPay");
    }
}
