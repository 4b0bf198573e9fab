// DataLayer proxy RecordServices
using System.Linq;

namespace DataLayer
{
    public static partial class RecordServices
    {
        /// <summary>
        /// Follows the record's Service reference, the attribute that
        /// RecordServiceSetter.SetService writes.
        /// </summary>
        public static VCLib.Entities.EntityData GetService(VCLib.Entities.EntityData record) => FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Service);
    }
}
