// DataLayer proxy RecordColumns
using System.Linq;

namespace DataLayer
{
    public static partial class RecordColumns
    {
        /// <summary>
        /// Returns the record's ServiceCode cell as a DataValue, not its raw value.
        /// </summary>
        public static VCLib.Entities.DataValue ServiceCode(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.ServiceCode);

        /// <summary>
        /// Uses the same FormRecords.Cell lookup, for the record's DoctorCode column.
        /// </summary>
        public static VCLib.Entities.DataValue DoctorCode(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.DoctorCode);

        /// <summary>
        /// Returns the NurseCode cell of the record; NurseCodes reads a code from a nurse entity
        /// instead.
        /// </summary>
        public static VCLib.Entities.DataValue NurseCode(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.NurseCode);

        /// <summary>
        /// Returns the PersonNumber cell; callers get the cell wrapper, not its Value.
        /// </summary>
        public static VCLib.Entities.DataValue PersonNumber(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.PersonNumber);

        /// <summary>
        /// Returns the ProgramCode cell of the record.
        /// </summary>
        public static VCLib.Entities.DataValue ProgramCode(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.ProgramCode);

        /// <summary>
        /// Returns the DepartmentCode cell of the record.
        /// </summary>
        public static VCLib.Entities.DataValue DepartmentCode(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.DepartmentCode);

        /// <summary>
        /// Returns the KindCode cell of the record.
        /// </summary>
        public static VCLib.Entities.DataValue KindCode(VCLib.Entities.EntityData record) => FormRecords.Cell(record, PolicyAccountForms.LpuAccountCreationModel.KindCode);
    }
}
