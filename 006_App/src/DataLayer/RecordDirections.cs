// DataLayer proxy RecordDirections
using System.Linq;

namespace DataLayer
{
    public static partial class RecordDirections
    {
        /// <summary>
        /// Follows the record's Direction reference through FormRecords.Reference and returns the
        /// referenced entity as a plain entity.
        /// </summary>
        public static VCLib.Entities.EntityData GetDirection(VCLib.Entities.EntityData record) => FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Direction);
    }
}
