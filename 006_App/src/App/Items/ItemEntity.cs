namespace App.Items
{
    /// <summary>The attributes of a schet record (IDES.SCHET_ZAP) that the record card binds and reads.</summary>
    public static class ItemEntity
    {
        /// <summary>The cases of the record.</summary>
        public static readonly Columns.ColumnKey Field01 = new Columns.ColumnKey("SchetSluchs");
        public static readonly Columns.ColumnKey Field02 = new Columns.ColumnKey("N_ZAP");
        public static readonly Columns.ColumnKey Field03 = new Columns.ColumnKey("FAM");
        public static readonly Columns.ColumnKey Field04 = new Columns.ColumnKey("IM");
        public static readonly Columns.ColumnKey Field05 = new Columns.ColumnKey("OT");
        public static readonly Columns.ColumnKey Field06 = new Columns.ColumnKey("DR");
        public static readonly Columns.ColumnKey Field07 = new Columns.ColumnKey("PolicyNumber");
        public static readonly Columns.ColumnKey Field08 = new Columns.ColumnKey("DogDms");
        public static readonly Columns.ColumnKey Field09 = new Columns.ColumnKey("PolicyOms");
        /// <summary>The policy of the record.</summary>
        public static readonly Columns.ColumnKey Reference = new Columns.ColumnKey("Policy");
        public static readonly Columns.ColumnKey Schet = new Columns.ColumnKey("Schet");
    }

    /// <summary>The attribute of a policy that the record card opens: its insured person.</summary>
    public static class ReferenceFieldNames
    {
        public static readonly Columns.ColumnKey Target = new Columns.ColumnKey("Insured");
    }
}
