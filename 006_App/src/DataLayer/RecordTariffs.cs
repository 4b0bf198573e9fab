// DataLayer proxy RecordTariffs
using System.Linq;

namespace DataLayer
{
    public static partial class RecordTariffs
    {
        /// <summary>
        /// Follows the record's Tariff reference and returns the referenced entity as a plain
        /// entity.
        /// </summary>
        public static VCLib.Entities.EntityData GetTariff(VCLib.Entities.EntityData record) => FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Tariff);
    }
}
