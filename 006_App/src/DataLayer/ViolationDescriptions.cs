// DataLayer proxy ViolationDescriptions

namespace DataLayer
{
    public static partial class ViolationDescriptions
    {
        /// <summary>The medical description of the case, or null.</summary>
        public static Domain.MedicalProfileDescription GetMedicalDescription(Domain.Violation violation) => (Domain.MedicalProfileDescription)((Billing.MedicalRequestItem)violation.Entity).MedicalDescription;
    }
}
