// DataLayer proxy RecordAmounts
using System.Linq;

namespace DataLayer
{
    public static partial class RecordAmounts
    {
        /// <summary>
        /// Returns the Sum cell itself as a DataValue, so callers can read or set its Value.
        /// </summary>
        public static VCLib.Entities.DataValue Sum(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.Sum);

        /// <summary>
        /// Works the same way as Sum, for the record's Quantity cell.
        /// </summary>
        public static VCLib.Entities.DataValue Quantity(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.Quantity);
    }
}
