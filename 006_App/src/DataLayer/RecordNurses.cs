// DataLayer proxy RecordNurses
using System.Linq;

namespace DataLayer
{
    public static partial class RecordNurses
    {
        /// <summary>
        /// Follows the record's Nurse reference; NurseCodes.GetCode can then read the code of the
        /// result.
        /// </summary>
        public static VCLib.Entities.EntityData GetNurse(VCLib.Entities.EntityData record) => FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Nurse);
    }
}
