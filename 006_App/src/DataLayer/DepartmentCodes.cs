// DataLayer proxy DepartmentCodes
using System.Linq;

namespace DataLayer
{
    public static partial class DepartmentCodes
    {
        /// <summary>
        /// A null department passes a null entity on to FormRecords.Cell; otherwise the method
        /// reads the Code cell and returns its raw Value.
        /// </summary>
        public static object GetCode(PolicyAccountForms.DepartmentModel department) => FormRecords.Cell(department?.Entity, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Code")).Value;
    }
}
