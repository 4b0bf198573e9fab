// DataLayer proxy TreatmentCaseFields

namespace DataLayer
{
    public static partial class TreatmentCaseFields
    {
        /// <summary>The cost of the case (null when there is no case).</summary>
        public static VCLib.Entities.DataValue GetCost(Domain.TreatmentCase treatmentCase) => treatmentCase?.Entity.Record.GetValue(Domain.TreatmentCase.Cost.Name);
    }
}
