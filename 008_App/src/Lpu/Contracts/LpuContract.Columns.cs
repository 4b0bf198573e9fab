/*
 * Declares LpuContract's column keys as static readonly fields, shared by all instances and
 * partial files and assigned only in the static constructor or a field initializer.
 */
namespace Lpu.Contracts
{
    // The column keys that the class resolves in its static constructor.
    public partial class LpuContract
    {
        /// <summary>
        /// Although these fields end in Name, each holds a Columns.ColumnKey rather than a string;
        /// they are public and listed alphabetically.
        /// </summary>
        public static readonly Columns.ColumnKey attachTypeName;
        public static readonly Columns.ColumnKey contractSubjectLinkLpuContractsName;
        public static readonly Columns.ColumnKey dateBeginName;
        public static readonly Columns.ColumnKey dateEndName;
        public static readonly Columns.ColumnKey directionExceptionName;
        public static readonly Columns.ColumnKey enableTaxesName;
        public static readonly Columns.ColumnKey exceptionName;
        public static readonly Columns.ColumnKey insuranceCompanyName;
        public static readonly Columns.ColumnKey isActiveName;
        public static readonly Columns.ColumnKey lpuContractIdName;
        public static readonly Columns.ColumnKey lpuName;
        public static readonly Columns.ColumnKey moneyLimitName;
        public static readonly Columns.ColumnKey numberName;
        public static readonly Columns.ColumnKey servicePermissionsName;
    }
}
