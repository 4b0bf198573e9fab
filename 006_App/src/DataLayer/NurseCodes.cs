// DataLayer proxy NurseCodes
using System.Linq;

namespace DataLayer
{
    public static partial class NurseCodes
    {
        /// <summary>
        /// Reads the nurse's Code cell through FormRecords and returns its raw value.
        /// </summary>
        public static object GetCode(VCLib.Entities.EntityData nurse) => FormRecords.Cell(nurse, PolicyAccountForms.LpuNurseModel.Code).Value;
    }
}
