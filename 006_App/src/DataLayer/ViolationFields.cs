// DataLayer proxy ViolationFields

namespace DataLayer
{
    public static partial class ViolationFields
    {
        public static VCLib.Entities.DataValue GetPeriodOfGraceBegin(Domain.Violation violation) => violation.Entity.Record.GetValue(Domain.Violation.PeriodOfGraceBegin.Name);

        public static VCLib.Entities.DataValue GetPeriodOfGraceEnd(Domain.Violation violation) => violation.Entity.Record.GetValue(Domain.Violation.PeriodOfGraceEnd.Name);
    }
}
