/*
 * Looks up each Invoice column key once, by its column string, through ColumnKeyProvider.GetColumn
 * while the type initializes. Static field initializers run in the order written, before any
 * static constructor body.
 */
namespace Billing2
{
    // The column keys of the class.
    public partial class Invoice
    {
        /// <summary>
        /// The looked-up string differs from the field name (AccountDateKey uses "DSCHET"), so
        /// search by the string when tracing a stored column.
        /// </summary>
        public static readonly Columns.ColumnKey AccountDateKey = Core.Holders.ColumnKeyProvider.GetColumn("DSCHET");
        public static readonly Columns.ColumnKey AccountNumberKey = Core.Holders.ColumnKeyProvider.GetColumn("NSCHET");
        public static readonly Columns.ColumnKey CasesKey = Core.Holders.ColumnKeyProvider.GetColumn("Sluchs");
        public static readonly Columns.ColumnKey CodeKey = Core.Holders.ColumnKeyProvider.GetColumn("CODE");
        public static readonly Columns.ColumnKey LpuCodeKey = Core.Holders.ColumnKeyProvider.GetColumn("CODLPU");
        public static readonly Columns.ColumnKey LpuKey = Core.Holders.ColumnKeyProvider.GetColumn("Lpu");
        /// <summary>
        /// OKPO is named after its column string and lacks the Key suffix the other fields use.
        /// </summary>
        public static readonly Columns.ColumnKey OKPO = Core.Holders.ColumnKeyProvider.GetColumn("OKPO");
        public static readonly Columns.ColumnKey PeriodStartKey = Core.Holders.ColumnKeyProvider.GetColumn("DATBEG");
        public static readonly Columns.ColumnKey SchetActKey = Core.Holders.ColumnKeyProvider.GetColumn("SchetAct");
        public static readonly Columns.ColumnKey SchetRecordsKey = Core.Holders.ColumnKeyProvider.GetColumn("SchetZaps");
        public static readonly Columns.ColumnKey StatusKey = Core.Holders.ColumnKeyProvider.GetColumn("Status");
    }
}
