// DataLayer proxy RecordPersons
using System.Linq;

namespace DataLayer
{
    public static partial class RecordPersons
    {
        /// <summary>
        /// Follows the record's Person reference; PersonNumbers.GetNumber reads the Number of the
        /// result.
        /// </summary>
        public static VCLib.Entities.EntityData GetPerson(VCLib.Entities.EntityData record) => FormRecords.Reference(record, PolicyAccountForms.LpuAccountCreationModel.Person);
    }
}
