// DataLayer proxy ViolationRelations

namespace DataLayer
{
    public static partial class ViolationRelations
    {
        /// <summary>The schet case of the request's case (null when none).</summary>
        public static Domain.TreatmentCase GetTreatmentCase(Domain.Violation violation) => (Domain.TreatmentCase)((Billing.MedicalRequestItem)violation.Entity).SchetSluch;
    }
}
