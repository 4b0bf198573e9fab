// DataLayer proxy RecordDates
using System.Linq;

namespace DataLayer
{
    public static partial class RecordDates
    {
        /// <summary>The case's service date (its first day).</summary>
        public static VCLib.Entities.DataValue GetDateText(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.ServiceDate);

        public static VCLib.Entities.DataValue GetEndDate(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.EndDate);
    }
}
