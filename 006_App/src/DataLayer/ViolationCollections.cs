// DataLayer proxy ViolationCollections
using System.Collections.Generic;

namespace DataLayer
{
    public static partial class ViolationCollections
    {
        /// <summary>The medical errors of the case.</summary>
        public static IEnumerable<VCLib.Entities.EntityData> GetDetails(Domain.Violation violation) => ((Billing.MedicalRequestItem)violation.Entity).MedicalErrors;

        /// <summary>The sums of the case.</summary>
        public static IEnumerable<VCLib.Entities.EntityData> GetAdjustmentItems(Domain.Violation violation) => ((Billing.MedicalRequestItem)violation.Entity).MedicalRequestSubitems;
    }
}
