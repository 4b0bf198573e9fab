// Column keys of ContractSubjectUnit that its static constructor fills (the class uses them; no file declared them).
namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        /// <summary>
        /// Readonly, so once the static constructor has assigned a key no code can point it at
        /// another column.
        /// </summary>
        public static readonly Columns.ColumnKey contractSubjectUnitIdName;
        public static readonly Columns.ColumnKey specificationName;
        public static readonly Columns.ColumnKey personalContractTariffName;
        public static readonly Columns.ColumnKey contractSubjectName;
        public static readonly Columns.ColumnKey contractorName;
        public static readonly Columns.ColumnKey insuranceCompanyName;
        public static readonly Columns.ColumnKey usersName;
        public static readonly Columns.ColumnKey baseExaminationContractName;
        /// <summary>
        /// BillingCase declares its own sumRestName; the two are separate fields, each assigned by
        /// its own class.
        /// </summary>
        public static readonly Columns.ColumnKey sumRestName;
        public static readonly Columns.ColumnKey mapContractProgramsName;
        public static readonly Columns.ColumnKey contractSubjectLinkLpuContractsName;
        public static readonly Columns.ColumnKey policysName;
        public static readonly Columns.ColumnKey insurerPolicysName;
        public static readonly Columns.ColumnKey contractProgramsName;
    }
}
