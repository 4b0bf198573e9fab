// DataLayer proxy RecordDepartments
using System.Linq;

namespace DataLayer
{
    public static partial class RecordDepartments
    {
        /// <summary>
        /// Follows the record's Department reference, then wraps the referenced entity as a
        /// DepartmentModel view through RecordView.Of.
        /// </summary>
        public static PolicyAccountForms.DepartmentModel GetDepartment(VCLib.Entities.EntityData record) => PolicyAccountForms.RecordView.Of<PolicyAccountForms.DepartmentModel>(FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Department));
    }
}
