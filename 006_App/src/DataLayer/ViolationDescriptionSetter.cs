// DataLayer proxy ViolationDescriptionSetter

namespace DataLayer
{
    public static partial class ViolationDescriptionSetter
    {
        /// <summary>Attaches the description to the case.</summary>
        public static void SetMedicalDescription(Domain.Violation violation, Domain.MedicalProfileDescription description) => ((Billing.MedicalRequestItem)violation.Entity).MedicalDescription = (App.Medical.Entities.MedicalDescription)description.Entity;
    }
}
