// DataLayer proxy RecordDoctors
using System.Linq;

namespace DataLayer
{
    public static partial class RecordDoctors
    {
        /// <summary>
        /// Follows the record's Doctor reference and returns the referenced doctor as a plain
        /// entity.
        /// </summary>
        public static VCLib.Entities.EntityData GetDoctor(VCLib.Entities.EntityData record) => FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Doctor);
    }
}
