namespace AccountRegistry
{
    /// <summary>The attributes of a schet record (IDES.SCHET_ZAP) that the schet register's summary lists.</summary>
    public static class SchetItemEntity
    {
        public static readonly Columns.ColumnKey Column1 = new Columns.ColumnKey("N_ZAP");
        public static readonly Columns.ColumnKey Column2 = new Columns.ColumnKey("FAM");
        public static readonly Columns.ColumnKey Column3 = new Columns.ColumnKey("IM");
        public static readonly Columns.ColumnKey Column4 = new Columns.ColumnKey("OT");
        public static readonly Columns.ColumnKey Column5 = new Columns.ColumnKey("DR");
        public static readonly Columns.ColumnKey Column6 = new Columns.ColumnKey("PolicyNumber");
        public static readonly Columns.ColumnKey Column7 = new Columns.ColumnKey("SluchSum");
        /// <summary>The policy of the record.</summary>
        public static readonly Columns.ColumnKey RecordColumn = new Columns.ColumnKey("Policy");
    }

    /// <summary>The attributes of a record's policy (IDES.POLICY) that the summary loads with it.</summary>
    public static class RecordEntity
    {
        public static readonly Columns.ColumnKey Field1Column = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey Field2Column = new Columns.ColumnKey("IssueDate");
        public static readonly Columns.ColumnKey Field3Column = new Columns.ColumnKey("ValidThrough");
    }

    /// <summary>The entities that the summary's link boxes choose from.</summary>
    public static class ReferenceBooks
    {
        /// <summary>The insurers (the schet's recipient).</summary>
        public const string Field6Source = "IDES.INSURANCE_COMPANY";
    }
}
