// Column keys of BaselineExamination that its static constructor fills (the class uses them; no file declared them).
namespace App.Examinations
{
    public partial class BaselineExamination
    {
        /// <summary>
        /// None of these keys has an initializer, so each stays null until the static constructor
        /// assigns it, and readonly lets nothing else assign it later.
        /// </summary>
        public static readonly Columns.ColumnKey BaselineExaminationID;
        /// <summary>
        /// SumColumn in the properties file returns this same field, so both read null until the
        /// static constructor has assigned it.
        /// </summary>
        public static readonly Columns.ColumnKey Sum;
        public static readonly Columns.ColumnKey CreationDateTime;
        public static readonly Columns.ColumnKey HistoryUsedSum;
        public static readonly Columns.ColumnKey Policy;
        public static readonly Columns.ColumnKey Users;
        public static readonly Columns.ColumnKey ContractProgram;
        public static readonly Columns.ColumnKey ContractSubjectLinkLpuContract;
        public static readonly Columns.ColumnKey Closed;
        public static readonly Columns.ColumnKey PolicyRest;
        public static readonly Columns.ColumnKey Rest;
        public static readonly Columns.ColumnKey PolicyLinkContractProgram;
        public static readonly Columns.ColumnKey UsedSum;
    }
}
