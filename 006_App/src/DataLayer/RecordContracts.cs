// DataLayer proxy RecordContracts
using System.Linq;

namespace DataLayer
{
    public static partial class RecordContracts
    {
        /// <summary>
        /// Follows the record's Contract reference through FormRecords.Reference and returns the
        /// referenced entity.
        /// </summary>
        public static VCLib.Entities.EntityData GetContract(VCLib.Entities.EntityData record) => FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Contract);
    }
}
