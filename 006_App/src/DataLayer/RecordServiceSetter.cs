// DataLayer proxy RecordServiceSetter
using System.Linq;

namespace DataLayer
{
    public static partial class RecordServiceSetter
    {
        /// <summary>
        /// Writes the service entity into the record's Service cell, the same attribute
        /// RecordServices.GetService follows back.
        /// </summary>
        public static void SetService(VCLib.Entities.EntityData record, VCLib.Entities.EntityData service) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.Service).Value = service;
    }
}
