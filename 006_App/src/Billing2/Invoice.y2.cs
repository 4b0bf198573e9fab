namespace Billing2
{
    /// <summary>The attributes of a schet under the names the schet register's summary form binds.</summary>
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey Field1Column = new Columns.ColumnKey("NSCHET");
        public static readonly Columns.ColumnKey Field2Column = new Columns.ColumnKey("CODLPU");
        public static readonly Columns.ColumnKey Field3Column = new Columns.ColumnKey("SUMMAV");
        public static readonly Columns.ColumnKey Field4Column = new Columns.ColumnKey("SUMMAP");
        public static readonly Columns.ColumnKey Field5Column = new Columns.ColumnKey("COMENTS");
        public static readonly Columns.ColumnKey Field6Column = new Columns.ColumnKey("InsuranceCompany");
        public static readonly Columns.ColumnKey Field7Column = new Columns.ColumnKey("Lpu");
        public static readonly Columns.ColumnKey Date1Column = new Columns.ColumnKey("DATBEG");
        public static readonly Columns.ColumnKey Date2Column = new Columns.ColumnKey("DATEND");
        public static readonly Columns.ColumnKey Date3Column = new Columns.ColumnKey("DSCHET");
        /// <summary>The records of the schet.</summary>
        public static readonly Columns.ColumnKey ItemsColumn = new Columns.ColumnKey("SchetZaps");
        public static readonly Columns.ColumnKey ActColumn = new Columns.ColumnKey("SchetAct");
    }
}
