// DataLayer proxy DepartmentDivisions
using System.Linq;

namespace DataLayer
{
    public static partial class DepartmentDivisions
    {
        /// <summary>The division the department belongs to.</summary>
        public static VCLib.Entities.EntityData GetDivision(PolicyAccountForms.DepartmentModel department) => FormRecords.Reference(department?.Entity, PolicyAccountForms.DepartmentModel.Division);

        /// <summary>The division whose territory the department's services come from.</summary>
        public static VCLib.Entities.EntityData GetServiceDivision(PolicyAccountForms.DepartmentModel department) => FormRecords.Reference(department?.Entity, new __n311cf7ddb24ca552cab15fc6.AttributeKey("ServiceDivision"));
    }
}
